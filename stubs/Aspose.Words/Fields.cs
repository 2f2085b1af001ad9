// Stand-in for Aspose.Words fields (paid licence, not served): finds the fields of a .docx body
// (simple and complex), reads MERGEFIELD codes and replaces a field by its result text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words.Fields
{
    public enum FieldType { FieldNone, FieldMergeField, FieldNext, FieldOther }

    /// <summary>
    /// These node classes only report their NodeType, whereas in Aspose.Words FieldStart,
    /// FieldSeparator and FieldEnd also carry the field's FieldType and can return the Field they
    /// belong to through GetField.
    /// </summary>
    public class FieldStart : Node
    {
        public override NodeType NodeType { get { return NodeType.FieldStart; } }
    }

    public class FieldSeparator : Node
    {
        public override NodeType NodeType { get { return NodeType.FieldSeparator; } }
    }

    public class FieldEnd : Node
    {
        public override NodeType NodeType { get { return NodeType.FieldEnd; } }
    }

    /// <summary>
    /// Only Type and Format are offered here, while Aspose.Words' Field also gives the field code
    /// and result and can update, remove or unlink the field.
    /// </summary>
    public class Field
    {
        internal FieldSpan Span;

        public FieldType Type
        {
            get { return Span.Type; }
        }

        public FieldFormat Format
        {
            get { return new FieldFormat(Span); }
        }

        internal static Field Create(FieldSpan span)
        {
            Field f = span.Type == FieldType.FieldMergeField ? new FieldMergeField() : new Field();
            f.Span = span;
            return f;
        }
    }

    public class FieldMergeField : Field
    {
    }

    /// <summary>
    /// The \# switch of a field; setting it rewrites the field code.
    /// </summary>
    public class FieldFormat
    {
        private readonly FieldSpan span;

        internal FieldFormat(FieldSpan span)
        {
            this.span = span;
        }

        public string NumericFormat
        {
            get { return span.NumberFormat; }
            set
            {
                string code = span.Code;
                int i = code.IndexOf("\\#", StringComparison.Ordinal);
                if (i >= 0)
                {
                    int end = code.IndexOf('\\', i + 2);
                    code = code.Substring(0, i) + "\\# \"" + value + "\" " + (end >= 0 ? code.Substring(end) : "");
                }
                else
                {
                    code = code.TrimEnd() + " \\# \"" + value + "\" ";
                }
                span.SetCode(code);
            }
        }
    }

    /// <summary>
    /// One field: a w:fldSimple, or the runs from the begin to the end field character.
    /// </summary>
    internal class FieldSpan
    {
        public W.SimpleField Simple;
        public OpenXmlElement Begin;
        public OpenXmlElement Separate;
        public OpenXmlElement End;
        public readonly StringBuilder CodeBuilder = new StringBuilder();
        public string Code;
        public FieldType Type;
        public string Name;
        public string NumberFormat;
        public string DateFormat;
        public string TextBefore;
        public string TextAfter;

        public bool Attached
        {
            get { return Simple != null ? Simple.Parent != null : Begin.Parent != null && End != null && End.Parent != null; }
        }

        public void Parse()
        {
            Code = Code ?? CodeBuilder.ToString();
            List<string> tokens = Tokenize(Code);
            Type = FieldType.FieldOther;
            if (tokens.Count > 0 && tokens[0].Equals("MERGEFIELD", StringComparison.OrdinalIgnoreCase)) Type = FieldType.FieldMergeField;
            // NEXTIF is given the same type as NEXT, and MergeFields then moves to the next row
            // every time it meets one; Word moves on at NEXTIF only when its condition holds, and
            // Aspose.Words gives NEXTIF a type of its own.
            if (tokens.Count > 0 && (tokens[0].Equals("NEXT", StringComparison.OrdinalIgnoreCase) || tokens[0].Equals("NEXTIF", StringComparison.OrdinalIgnoreCase))) Type = FieldType.FieldNext;
            if (Type != FieldType.FieldMergeField) return;
            Name = tokens.Count > 1 ? tokens[1] : "";
            for (int i = 2; i < tokens.Count - 1; i++)
            {
                if (tokens[i] == "\\#") NumberFormat = tokens[++i];
                else if (tokens[i] == "\\@") DateFormat = tokens[++i];
                else if (tokens[i] == "\\b") TextBefore = tokens[++i];
                else if (tokens[i] == "\\f") TextAfter = tokens[++i];
            }
        }

        private static List<string> Tokenize(string code)
        {
            List<string> tokens = new List<string>();
            int i = 0;
            while (i < code.Length)
            {
                if (char.IsWhiteSpace(code[i])) { i++; continue; }
                if (code[i] == '"')
                {
                    int end = code.IndexOf('"', i + 1);
                    if (end < 0) end = code.Length;
                    tokens.Add(code.Substring(i + 1, end - i - 1));
                    i = end + 1;
                }
                else
                {
                    int start = i;
                    while (i < code.Length && !char.IsWhiteSpace(code[i])) i++;
                    tokens.Add(code.Substring(start, i - start));
                }
            }
            return tokens;
        }

        public void SetCode(string code)
        {
            Code = code;
            if (Simple != null)
            {
                Simple.Instruction = code;
            }
            else
            {
                List<W.FieldCode> codes = new List<W.FieldCode>();
                for (OpenXmlElement e = Begin; e != null && e != (Separate ?? End); e = FieldScanner.NextInOrder(e))
                {
                    if (e is W.FieldCode) codes.Add((W.FieldCode)e);
                }
                for (int i = 0; i < codes.Count; i++) codes[i].Text = i == 0 ? code : "";
            }
            Parse();
        }

        /// <summary>
        /// Puts text (with line breaks) in the field's place, in the format of its result.
        /// </summary>
        public W.Run ReplaceWith(string text)
        {
            W.RunProperties rPr = null;
            OpenXmlElement first = Simple ?? Begin;
            if (Simple != null)
            {
                rPr = Simple.Descendants<W.RunProperties>().FirstOrDefault();
            }
            else
            {
                W.Run resultRun = Separate == null ? null : FieldScanner.RunsBetween(Separate, End).FirstOrDefault(r => r.GetFirstChild<W.Text>() != null);
                rPr = (resultRun ?? (W.Run)Begin).RunProperties;
            }
            W.Run run = FieldScanner.MakeRun(text, rPr);
            first.InsertBeforeSelf(run);
            RemoveField();
            return run;
        }

        public void RemoveField()
        {
            if (Simple != null)
            {
                Simple.Remove();
                return;
            }
            foreach (W.Run r in FieldScanner.RunsBetween(Begin, End).ToList()) r.Remove();
        }

        public string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            string text;
            if (DateFormat != null && value is DateTime)
            {
                text = ((DateTime)value).ToString(DateFormat.Replace("AM/PM", "tt"), CultureInfo.CurrentCulture);
            }
            else if (NumberFormat != null && value is IFormattable && !(value is DateTime))
            {
                // Word reads the picture with the symbols of the current culture.
                NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
                StringBuilder picture = new StringBuilder();
                foreach (char c in NumberFormat)
                {
                    if (c.ToString() == nf.NumberDecimalSeparator) picture.Append('.');
                    else if (c.ToString() == nf.NumberGroupSeparator) picture.Append(',');
                    else picture.Append(c);
                }
                text = ((IFormattable)value).ToString(picture.ToString(), CultureInfo.CurrentCulture);
            }
            else
            {
                text = Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            if (text.Length > 0) text = (TextBefore ?? "") + text + (TextAfter ?? "");
            return text;
        }
    }

    internal static class FieldScanner
    {
        public static List<FieldSpan> Scan(OpenXmlElement root)
        {
            List<FieldSpan> result = new List<FieldSpan>();
            Stack<FieldSpan> open = new Stack<FieldSpan>();
            foreach (OpenXmlElement e in root.Descendants())
            {
                if (e is W.SimpleField)
                {
                    FieldSpan s = new FieldSpan() { Simple = (W.SimpleField)e, Code = ((W.SimpleField)e).Instruction?.Value ?? "" };
                    s.Parse();
                    result.Add(s);
                }
                else if (e is W.FieldChar)
                {
                    W.FieldCharValues type = ((W.FieldChar)e).FieldCharType.Value;
                    if (type == W.FieldCharValues.Begin)
                    {
                        FieldSpan s = new FieldSpan() { Begin = e.Parent };
                        open.Push(s);
                        result.Add(s);
                    }
                    else if (open.Count > 0 && type == W.FieldCharValues.Separate)
                    {
                        open.Peek().Separate = e.Parent;
                    }
                    else if (open.Count > 0)
                    {
                        FieldSpan s = open.Pop();
                        s.End = e.Parent;
                        s.Parse();
                    }
                }
                else if (e is W.FieldCode && open.Count > 0 && open.Peek().Separate == null)
                {
                    open.Peek().CodeBuilder.Append(e.InnerText);
                }
            }
            result.RemoveAll(s => s.Simple == null && s.End == null);
            return result;
        }

        public static OpenXmlElement NextInOrder(OpenXmlElement e)
        {
            if (e.FirstChild != null) return e.FirstChild;
            while (e != null)
            {
                OpenXmlElement next = e.NextSibling();
                if (next != null) return next;
                e = e.Parent;
            }
            return null;
        }

        /// <summary>
        /// The runs from begin to end, both included, in document order.
        /// </summary>
        public static IEnumerable<W.Run> RunsBetween(OpenXmlElement begin, OpenXmlElement end)
        {
            for (OpenXmlElement e = begin; e != null; e = NextInOrder(e))
            {
                if (e is W.Run) yield return (W.Run)e;
                if (e == end) yield break;
            }
        }

        public static W.Run MakeRun(string text, W.RunProperties rPr)
        {
            W.Run run = new W.Run();
            if (rPr != null) run.AppendChild(rPr.CloneNode(true));
            string[] lines = (text ?? "").Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0) run.AppendChild(new W.Break());
                run.AppendChild(new W.Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
            }
            return run;
        }
    }
}
