// Stand-in for Aspose.Words (paid licence, not served): Document, its node tree, sections and the
// visitor. A document is a .docx package held in memory and worked on with DocumentFormat.OpenXml;
// saving to a .pdf name writes its text with PDFsharp.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Aspose.Words.Fields;
using Aspose.Words.Tables;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    public enum NodeType { Document, Body, Paragraph, Run, Table, Row, Cell, FieldStart, FieldSeparator, FieldEnd, Section }

    public enum VisitorAction { Continue, SkipThisNode, Stop }

    public enum ImportFormatMode { UseDestinationStyles, KeepSourceFormatting, KeepDifferentStyles }

    public enum SectionStart { Continuous, NewColumn, NewPage, EvenPage, OddPage }

    /// <summary>
    /// Accepted and kept; it unlocks nothing (this stand-in has no evaluation limits).
    /// </summary>
    public class License
    {
        /// <summary>
        /// Any name is accepted here, even one that names no file. Aspose.Words throws when the
        /// licence cannot be found.
        /// </summary>
        public void SetLicense(string licenseName)
        {
        }
    }

    public class Document : Node
    {
        private MemoryStream stream;
        internal WordprocessingDocument Package;

        public Document()
        {
            stream = new MemoryStream();
            using (WordprocessingDocument pkg = WordprocessingDocument.Create(stream, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = pkg.AddMainDocumentPart();
                main.Document = new W.Document(new W.Body(new W.SectionProperties(
                    new W.PageSize() { Width = 11906U, Height = 16838U },
                    new W.PageMargin() { Top = 1440, Bottom = 1440, Left = 1440U, Right = 1440U })));
            }
            Open();
        }

        public Document(string fileName) : this(File.ReadAllBytes(fileName))
        {
        }

        private Document(byte[] bytes)
        {
            stream = new MemoryStream();
            stream.Write(bytes, 0, bytes.Length);
            Open();
        }

        private void Open()
        {
            Package = WordprocessingDocument.Open(stream, true);
            Element = Body;
            doc = this;
            MailMerge = new MailMerging.MailMerge(this);
            FirstSection = new Section(this);
        }

        internal W.Body Body
        {
            get { return Package.MainDocumentPart.Document.Body; }
        }

        public override NodeType NodeType
        {
            get { return NodeType.Document; }
        }

        public MailMerging.MailMerge MailMerge { get; private set; }

        public Section FirstSection { get; private set; }

        public Range Range
        {
            get { return new Range(this); }
        }

        public Settings.CompatibilityOptions CompatibilityOptions { get; } = new Settings.CompatibilityOptions();

        public bool HasMacros
        {
            get { return Package.MainDocumentPart.VbaProjectPart != null; }
        }

        /// <summary>
        /// Pages as the explicit page and section breaks divide them.
        /// </summary>
        public int PageCount
        {
            get
            {
                return 1 + Body.Descendants<W.Break>().Count(b => b.Type != null && b.Type.Value == W.BreakValues.Page)
                    + Body.Descendants<W.ParagraphProperties>().Count(p => p.SectionProperties != null);
            }
        }

        internal byte[] ToBytes()
        {
            Package.Save();
            Package.Dispose();
            byte[] bytes = stream.ToArray();
            Open();
            return bytes;
        }

        public Document Clone()
        {
            return new Document(ToBytes());
        }

        public void Save(string fileName)
        {
            if (Path.GetExtension(fileName).Equals(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                PdfOut.Write(this, fileName);
            }
            else
            {
                File.WriteAllBytes(fileName, ToBytes());
            }
        }

        /// <summary>
        /// Fields keep the results the merge wrote; nothing is recalculated.
        /// </summary>
        public void UpdateFields()
        {
        }

        /// <summary>
        /// Appends the body of srcDoc (images included), starting on a new page when its first
        /// section says so.
        /// </summary>
        public void AppendDocument(Document srcDoc, ImportFormatMode importFormatMode)
        {
            W.SectionProperties last = Body.Elements<W.SectionProperties>().LastOrDefault();
            List<OpenXmlElement> parts = new List<OpenXmlElement>();
            if (srcDoc.FirstSection.PageSetup.SectionStart == SectionStart.NewPage)
            {
                parts.Add(new W.Paragraph(new W.Run(new W.Break() { Type = W.BreakValues.Page })));
            }
            foreach (OpenXmlElement e in srcDoc.Body.ChildElements.Where(e => !(e is W.SectionProperties)))
            {
                OpenXmlElement copy = e.CloneNode(true);
                foreach (DocumentFormat.OpenXml.Drawing.Blip blip in copy.Descendants<DocumentFormat.OpenXml.Drawing.Blip>())
                {
                    if (blip.Embed == null) continue;
                    ImagePart src = srcDoc.Package.MainDocumentPart.GetPartById(blip.Embed.Value) as ImagePart;
                    if (src == null) continue;
                    ImagePart dst = Package.MainDocumentPart.AddImagePart(src.ContentType);
                    using (Stream s = src.GetStream()) dst.FeedData(s);
                    blip.Embed = Package.MainDocumentPart.GetIdOfPart(dst);
                }
                parts.Add(copy);
            }
            foreach (OpenXmlElement e in parts)
            {
                if (last != null) Body.InsertBefore(e, last); else Body.AppendChild(e);
            }
        }

        public void Accept(DocumentVisitor visitor)
        {
            visitor.VisitSectionStart(FirstSection);
            // Return values of the visit calls are ignored in this stub, so Stop and SkipThisNode
            // neither end nor prune the walk, unlike Aspose.Words.
            Walk(Body, visitor);
        }

        private void Walk(OpenXmlElement parent, DocumentVisitor visitor)
        {
            foreach (OpenXmlElement e in parent.ChildElements.ToList())
            {
                if (e.Parent == null) continue;
                Node node = Wrap(e, this);
                if (node is Paragraph)
                {
                    // A node removed on its visit keeps its children, which are still visited.
                    visitor.VisitParagraphStart((Paragraph)node);
                    Walk(e, visitor);
                }
                else if (node is Table)
                {
                    visitor.VisitTableStart((Table)node);
                    Walk(e, visitor);
                    visitor.VisitTableEnd((Table)node);
                }
                else if (node is FieldStart) visitor.VisitFieldStart((FieldStart)node);
                else if (node is FieldSeparator) visitor.VisitFieldSeparator((FieldSeparator)node);
                else if (node is FieldEnd) visitor.VisitFieldEnd((FieldEnd)node);
                else if (node is Run) visitor.VisitRun((Run)node);
                else if (!(e is W.ParagraphProperties || e is W.RunProperties)) Walk(e, visitor);
            }
        }
    }

    /// <summary>
    /// A place in the document: a paragraph, run, table part or field character run.
    /// </summary>
    public class Node
    {
        internal OpenXmlElement Element;
        internal Document doc;

        public virtual NodeType NodeType
        {
            get { return NodeType.Body; }
        }

        public Document Document
        {
            get { return doc; }
        }

        public virtual string GetText()
        {
            return TextOf(Element);
        }

        internal static string TextOf(OpenXmlElement e)
        {
            if (e is W.Text || e is W.FieldCode) return e.InnerText;
            if (e is W.TabChar) return "\t";
            if (e is W.Break) return "\v";
            string text = string.Concat(e.ChildElements.Select(TextOf));
            return e is W.Paragraph ? text + "\r" : text;
        }

        public void Remove()
        {
            Element.Remove();
        }

        /// <summary>
        /// The next node after this one in document order, within root.
        /// </summary>
        public Node NextPreOrder(Node root)
        {
            OpenXmlElement e = Element;
            bool descend = !(e is W.Run);
            while (e != null)
            {
                OpenXmlElement next = descend ? e.FirstChild : null;
                while (next == null && e != null && e != root.Element)
                {
                    next = e.NextSibling();
                    if (next == null) e = e.Parent;
                }
                if (next == null) return null;
                e = next;
                descend = !(e is W.Run);
                Node node = Wrap(e, doc);
                if (node != null) return node;
            }
            return null;
        }

        internal static Node Wrap(OpenXmlElement e, Document doc)
        {
            Node node = null;
            if (e is W.Paragraph) node = new Paragraph();
            else if (e is W.Table) node = new Table();
            else if (e is W.TableRow) node = new Row();
            else if (e is W.TableCell) node = new Cell();
            else if (e is W.Run)
            {
                W.FieldChar fc = e.GetFirstChild<W.FieldChar>();
                if (fc == null) node = new Run();
                else if (fc.FieldCharType.Value == W.FieldCharValues.Begin) node = new FieldStart();
                else if (fc.FieldCharType.Value == W.FieldCharValues.Separate) node = new FieldSeparator();
                else node = new FieldEnd();
            }
            if (node != null)
            {
                node.Element = e;
                node.doc = doc;
            }
            return node;
        }
    }

    public class Paragraph : Node
    {
        public override NodeType NodeType { get { return NodeType.Paragraph; } }
    }

    public class Run : Node
    {
        public override NodeType NodeType { get { return NodeType.Run; } }
    }

    public class Section : Node
    {
        internal Section(Document doc)
        {
            this.doc = doc;
            Element = doc.Body;
            PageSetup = new PageSetup(doc);
        }

        public override NodeType NodeType { get { return NodeType.Section; } }

        public PageSetup PageSetup { get; private set; }

        public HeaderFooterCollection HeadersFooters { get; } = new HeaderFooterCollection();
    }

    public class HeaderFooterCollection
    {
        /// <summary>
        /// Headers and footers are not carried over by AppendDocument, so they never link.
        /// </summary>
        public void LinkToPrevious(bool isLinkToPrevious)
        {
        }
    }

    /// <summary>
    /// Margins in points, kept in the body's section properties (twips).
    /// </summary>
    public class PageSetup
    {
        private readonly Document doc;

        internal PageSetup(Document doc)
        {
            this.doc = doc;
        }

        public SectionStart SectionStart { get; set; } = SectionStart.NewPage;

        private W.PageMargin Margin
        {
            get
            {
                W.SectionProperties sp = doc.Body.Elements<W.SectionProperties>().LastOrDefault() ?? doc.Body.AppendChild(new W.SectionProperties());
                return sp.GetFirstChild<W.PageMargin>() ?? sp.AppendChild(new W.PageMargin() { Top = 1440, Bottom = 1440, Left = 1440U, Right = 1440U });
            }
        }

        public double LeftMargin
        {
            get { return Margin.Left.Value / 20.0; }
            set { Margin.Left = (uint)(value * 20); }
        }

        public double RightMargin
        {
            get { return Margin.Right.Value / 20.0; }
            set { Margin.Right = (uint)(value * 20); }
        }

        public double TopMargin
        {
            get { return Margin.Top.Value / 20.0; }
            set { Margin.Top = (int)(value * 20); }
        }

        public double BottomMargin
        {
            get { return Margin.Bottom.Value / 20.0; }
            set { Margin.Bottom = (int)(value * 20); }
        }
    }

    public class Range
    {
        private readonly Document doc;

        internal Range(Document doc)
        {
            this.doc = doc;
        }

        public List<Field> Fields
        {
            get { return FieldScanner.Scan(doc.Body).Select(s => Field.Create(s)).ToList(); }
        }
    }

    public abstract class DocumentVisitor
    {
        public virtual VisitorAction VisitSectionStart(Section section) { return VisitorAction.Continue; }
        public virtual VisitorAction VisitParagraphStart(Paragraph paragraph) { return VisitorAction.Continue; }
        public virtual VisitorAction VisitRun(Run run) { return VisitorAction.Continue; }
        public virtual VisitorAction VisitTableStart(Table table) { return VisitorAction.Continue; }
        public virtual VisitorAction VisitTableEnd(Table table) { return VisitorAction.Continue; }
        public virtual VisitorAction VisitFieldStart(FieldStart fieldStart) { return VisitorAction.Continue; }
        public virtual VisitorAction VisitFieldSeparator(FieldSeparator fieldSeparator) { return VisitorAction.Continue; }
        public virtual VisitorAction VisitFieldEnd(FieldEnd fieldEnd) { return VisitorAction.Continue; }
    }
}

namespace Aspose.Words.Settings
{
    public enum MsWordVersion { Word2007, Word2010, Word2013, Word2016, Word2019 }

    public class CompatibilityOptions
    {
        /// <summary>
        /// The package is written as plain .docx, which every listed Word version reads.
        /// </summary>
        public void OptimizeFor(MsWordVersion version)
        {
        }
    }
}

namespace Aspose.Words.Tables
{
    public class Table : Node
    {
        public override NodeType NodeType { get { return NodeType.Table; } }

        public List<Node> Rows
        {
            get { return Element.Elements<W.TableRow>().Select(r => Wrap(r, doc)).ToList(); }
        }
    }

    public class Row : Node
    {
        public override NodeType NodeType { get { return NodeType.Row; } }

        public List<Cell> Cells
        {
            get { return Element.Elements<W.TableCell>().Select(c => (Cell)Wrap(c, doc)).ToList(); }
        }
    }

    public class Cell : Node
    {
        public override NodeType NodeType { get { return NodeType.Cell; } }

        /// <summary>
        /// The text of the paragraphs, each closed by "\r", the last by the cell mark "\a".
        /// </summary>
        public override string GetText()
        {
            string text = base.GetText();
            if (text.EndsWith("\r")) text = text.Substring(0, text.Length - 1);
            return text + "\a";
        }
    }
}
