// Stand-in for Aspose.Words mail merge (paid licence, not served): fills the MERGEFIELDs of a
// .docx from data rows, repeats TableStart:X..TableEnd:X regions per row of table X (and its child
// rows), and calls the field-merging callback.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DocumentFormat.OpenXml;
using Aspose.Words.Fields;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words.MailMerging
{
    public interface IFieldMergingCallback
    {
        void FieldMerging(FieldMergingArgs args);
        void ImageFieldMerging(ImageFieldMergingArgs args);
    }

    public class FieldMergingArgs
    {
        public Document Document { get; internal set; }
        public string FieldName { get; internal set; }
        public string DocumentFieldName { get; internal set; }
        public object FieldValue { get; set; }
        public string TableName { get; internal set; }
        /// <summary>
        /// When set, this text is put in the field's place instead of the value.
        /// </summary>
        public string Text { get; set; }
    }

    public class ImageFieldMergingArgs : FieldMergingArgs
    {
        /// <summary>
        /// When set to an existing file, that picture is put in the field's place.
        /// </summary>
        public string ImageFileName { get; set; }
    }

    public class MailMerge
    {
        private const string ImagePrefix = "Image:";
        private readonly Document doc;

        internal MailMerge(Document doc)
        {
            this.doc = doc;
        }

        public IFieldMergingCallback FieldMergingCallback { get; set; }

        public void Execute(DataRow row)
        {
            MergeFields(doc.Body, new List<DataRow>() { row }, "");
        }

        /// <summary>
        /// Fills the fields from the rows in turn, a NEXT field moving on to the next row; without
        /// NEXT fields the body is repeated for every row.
        /// </summary>
        public void Execute(DataTable table)
        {
            List<DataRow> rows = table.Rows.Cast<DataRow>().ToList();
            if (rows.Count == 0) return;
            if (rows.Count == 1 || FieldScanner.Scan(doc.Body).Any(f => f.Type == FieldType.FieldNext))
            {
                MergeFields(doc.Body, rows, table.TableName);
                return;
            }
            List<OpenXmlElement> content = doc.Body.ChildElements.Where(e => !(e is W.SectionProperties)).ToList();
            OpenXmlElement anchor = content.First();
            foreach (DataRow row in rows)
            {
                W.Body copy = new W.Body(content.Select(e => e.CloneNode(true)));
                MergeFields(copy, new List<DataRow>() { row }, table.TableName);
                if (row != rows[0]) anchor.InsertBeforeSelf(new W.Paragraph(new W.Run(new W.Break() { Type = W.BreakValues.Page })));
                foreach (OpenXmlElement e in copy.ChildElements.ToList())
                {
                    e.Remove();
                    anchor.InsertBeforeSelf(e);
                }
            }
            content.ForEach(e => e.Remove());
        }

        public void ExecuteWithRegions(DataSet dataSet)
        {
            foreach (DataTable table in dataSet.Tables)
            {
                MergeRegions(doc.Body, table.TableName, table.Rows.Cast<DataRow>().ToList());
            }
        }

        /// <summary>
        /// Removes the merge fields that are still in the document.
        /// </summary>
        public void DeleteFields()
        {
            foreach (FieldSpan f in FieldScanner.Scan(doc.Body).Where(f => f.Type == FieldType.FieldMergeField))
            {
                if (f.Attached) f.RemoveField();
            }
        }

        private static bool IsRegionMark(FieldSpan f, string mark, string name)
        {
            return f.Type == FieldType.FieldMergeField && f.Name.Equals(mark + ":" + name, StringComparison.OrdinalIgnoreCase);
        }

        private void MergeRegions(OpenXmlElement scope, string tableName, List<DataRow> rows)
        {
            while (true)
            {
                List<FieldSpan> fields = FieldScanner.Scan(scope);
                FieldSpan start = fields.FirstOrDefault(f => IsRegionMark(f, "TableStart", tableName));
                FieldSpan end = start == null ? null : fields.Skip(fields.IndexOf(start)).FirstOrDefault(f => IsRegionMark(f, "TableEnd", tableName));
                // A region without rows stays as it is, for the caller to clear.
                if (end == null || rows.Count == 0) return;

                List<OpenXmlElement> region = RegionOf(start.Simple ?? start.Begin, end.Simple ?? end.End);
                OpenXmlElement anchor = region[0];
                foreach (DataRow row in rows)
                {
                    W.Body copy = new W.Body(region.Select(e => e.CloneNode(true)));
                    foreach (FieldSpan f in FieldScanner.Scan(copy).Where(f => IsRegionMark(f, "TableStart", tableName) || IsRegionMark(f, "TableEnd", tableName)))
                    {
                        f.RemoveField();
                    }
                    foreach (DataRelation relation in row.Table.ChildRelations)
                    {
                        MergeRegions(copy, relation.ChildTable.TableName, row.GetChildRows(relation).ToList());
                    }
                    MergeFields(copy, new List<DataRow>() { row }, tableName);
                    foreach (OpenXmlElement e in copy.ChildElements.ToList())
                    {
                        e.Remove();
                        anchor.InsertBeforeSelf(e);
                    }
                }
                region.ForEach(e => e.Remove());
            }
        }

        /// <summary>
        /// The elements to repeat: the paragraph or table row holding both marks, or the siblings
        /// from the one holding the start to the one holding the end.
        /// </summary>
        private static List<OpenXmlElement> RegionOf(OpenXmlElement start, OpenXmlElement end)
        {
            List<OpenXmlElement> startPath = start.Ancestors().Reverse().Concat(new[] { start }).ToList();
            List<OpenXmlElement> endPath = end.Ancestors().Reverse().Concat(new[] { end }).ToList();
            int i = 0;
            while (i < startPath.Count && i < endPath.Count && startPath[i] == endPath[i]) i++;
            OpenXmlElement common = startPath[i - 1];
            OpenXmlElement row = startPath.Take(i).LastOrDefault(e => e is W.TableRow);
            if (row != null) return new List<OpenXmlElement>() { row };
            if (common is W.Paragraph) return new List<OpenXmlElement>() { common };
            List<OpenXmlElement> region = new List<OpenXmlElement>();
            for (OpenXmlElement e = startPath[i]; e != null; e = e.NextSibling())
            {
                region.Add(e);
                if (e == endPath[i]) break;
            }
            return region;
        }

        private void MergeFields(OpenXmlElement scope, List<DataRow> rows, string tableName)
        {
            int index = 0;
            foreach (FieldSpan f in FieldScanner.Scan(scope))
            {
                if (!f.Attached) continue;
                if (f.Type == FieldType.FieldNext)
                {
                    index++;
                    f.RemoveField();
                    continue;
                }
                if (f.Type != FieldType.FieldMergeField || f.Name.StartsWith("TableStart:", StringComparison.OrdinalIgnoreCase) || f.Name.StartsWith("TableEnd:", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                DataRow row = index < rows.Count ? rows[index] : null;
                bool isImage = f.Name.StartsWith(ImagePrefix, StringComparison.OrdinalIgnoreCase);
                string name = isImage ? f.Name.Substring(ImagePrefix.Length) : f.Name;
                bool hasValue = row != null && row.Table.Columns.Contains(name);
                object value = hasValue ? row[name] : null;

                if (isImage)
                {
                    ImageFieldMergingArgs args = new ImageFieldMergingArgs() { Document = doc, FieldName = name, DocumentFieldName = f.Name, FieldValue = value, TableName = tableName };
                    FieldMergingCallback?.ImageFieldMerging(args);
                    if (!f.Attached) continue;
                    // Only a picture file named in ImageFileName is inserted, and any other value
                    // removes the field. A byte-array field value is not turned into a picture
                    // here, unlike Aspose.Words, which loads the image from the value's bytes when
                    // no file or stream is set in the callback.
                    if (!string.IsNullOrEmpty(args.ImageFileName) && System.IO.File.Exists(args.ImageFileName))
                    {
                        W.Run run = f.ReplaceWith("");
                        using (System.Drawing.Image image = System.Drawing.Image.FromFile(args.ImageFileName))
                        {
                            DocumentBuilder.InsertImageAt(doc, run, image, image.Width * 0.75, image.Height * 0.75);
                        }
                    }
                    else
                    {
                        f.RemoveField();
                    }
                    continue;
                }
                if (!hasValue) continue;
                FieldMergingArgs fargs = new FieldMergingArgs() { Document = doc, FieldName = name, DocumentFieldName = f.Name, FieldValue = value, TableName = tableName };
                FieldMergingCallback?.FieldMerging(fargs);
                if (f.Attached) f.ReplaceWith(fargs.Text ?? f.FormatValue(fargs.FieldValue));
            }
        }
    }
}
