/*
 * Merges Word files into one document with Aspose.Words and strips mail-merge region markers.
 * WordDocsCollection collects file paths in order through Add. Combine opens the first path as the
 * base and appends each later file that exists, on a new page with its own formatting and headers;
 * it then records the page count and saves. RemoveEmptyRegions is a DocumentVisitor that tracks
 * TableStart and TableEnd fields by depth and deletes the field and content nodes between them. It
 * also drops a table before a TableStart when the table has no filled two-cell row.
 */
using Aspose.Words;
using Aspose.Words.Fields;
using Aspose.Words.Tables;
using System;
using System.Collections;
using System.IO;
using System.Linq;

namespace WelveVio
{
    public class WordDocsCollection
    {
        /// <summary>
        /// Paths in the order they were added; the first becomes the base document.
        /// </summary>
        private ArrayList arrFiles = new ArrayList();
        /// <summary>
        /// -1 until Combine runs, then the page count of the merged document.
        /// </summary>
        private int totalPageCount = -1;
        public int TotalPageCount
        {
            get { return totalPageCount; }
            set { totalPageCount = value; }
        }

        public void Add(string fileName)
        {
            arrFiles.Add(fileName);
        }

        public void Combine(string destFile)
        {
            // if there are no files to append 
            Document doc = null;

            // With no files added, an empty new document is saved to destFile.
            if (arrFiles.Count == 0)
            {
                // create new document - nothing to do otherwise
                doc = new Document();
            }
            else
            {
                // Open the first document from ArrayList
                doc = new Document((string)arrFiles[0]);
                // Starts at 1 because index 0 is already the base; a later path that does not
                // exist is skipped without notice.
                for (int i = 1; i < arrFiles.Count; i++)
                {
                    string currFile = (string)arrFiles[i];
                    if (File.Exists(currFile))
                    {
                        // Open the next source document
                        Document srcDoc = new Document(currFile);

                        // *** workaround Aspose.words appending problem ***
                        // Start the next source document on a new page
                        // to ensure pagelayout of the final appended document is right
                        srcDoc.FirstSection.PageSetup.SectionStart = SectionStart.NewPage;
                        // Unlinking keeps the appended section from inheriting the previous
                        // document's headers and footers.
                        srcDoc.FirstSection.HeadersFooters.LinkToPrevious(false);

                        // Append the source document to the destination document
                        doc.AppendDocument(srcDoc, ImportFormatMode.KeepSourceFormatting);
                    }


                }
            }
            // Taken from the merged document's layout before it is saved.
            totalPageCount = doc.PageCount;

            // save the resultant file
            doc.Save(destFile);
        }
    }

    internal class RemoveEmptyRegions : DocumentVisitor
    {
        private Table currentTable;
        /// <summary>
        /// Count of open TableStart regions; while above zero, runs, paragraphs, tables and field
        /// separators and ends are removed.
        /// </summary>
        private int depth = 0;
        /// <summary>
        /// True from a VisitTableStart at depth 0 until the next VisitTableEnd; currentTable holds
        /// that table.
        /// </summary>
        private bool isInsideTable = false;

        public override VisitorAction VisitFieldStart(FieldStart fieldStart)
        {
            // Convert the field code into a string and check for certain keywords.
            if (GetFieldCode(fieldStart).ToLower().Contains("tablestart"))
            {
                depth++;
                if (isInsideTable)
                {
                    // Cell text ends with the \a cell mark, so a second cell whose text is only \a
                    // is empty; the table stays only if some row has exactly two cells and a
                    // non-empty second cell.
                    if (!currentTable.Rows.Any(r => ((Row)r).Cells.Count == 2 && ((Row)r).Cells[1].GetText() != "\a"))
                    {
                        currentTable.Remove();
                    }
                }

                // Only the field start is removed here; the field's code runs, separator and end
                // are handled by the depth checks in the other visit methods.
                fieldStart.Remove();
            }
            else if (GetFieldCode(fieldStart).ToLower().Contains("tableend"))
            {
                depth--;
            }
            return VisitorAction.Continue;
        }

        public override VisitorAction VisitFieldSeparator(FieldSeparator fieldSeparator)
        {
            if (depth > 0)
                fieldSeparator.Remove();
            return VisitorAction.Continue;
        }

        public override VisitorAction VisitFieldEnd(FieldEnd fieldEnd)
        {
            if (depth > 0)
                fieldEnd.Remove();
            return VisitorAction.Continue;
        }

        public override VisitorAction VisitRun(Run run)
        {
            if (depth > 0)
                run.Remove();
            return VisitorAction.Continue;
        }

        public override VisitorAction VisitTableStart(Table table)
        {
            // A table inside an open region is removed whole; otherwise it becomes the table
            // checked at the next TableStart.
            if (depth > 0)
                table.Remove();
            else
            {
                isInsideTable = true;
                currentTable = table;
            }
            
            return VisitorAction.Continue;
        }
        public override VisitorAction VisitTableEnd(Table table)
        {
            if (isInsideTable)
            {
                isInsideTable = false;
            }
            return VisitorAction.Continue;
        }

        public override VisitorAction VisitParagraphStart(Paragraph paragraph)
        {
            if (depth > 0)
                paragraph.Remove();
            return VisitorAction.Continue;
        }

        public override VisitorAction VisitSectionStart(Section section)
        {
			return VisitorAction.Continue;
        }

        /// <summary>
        /// Walks forward in document order from the field start, joining run text, and stops at the
        /// first separator or field end, so only the field code is returned, not its result.
        /// </summary>
        private static string GetFieldCode(FieldStart fieldStart)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            Node curNode = fieldStart;
            while (curNode != null && curNode.NodeType != NodeType.FieldSeparator
                && curNode.NodeType != NodeType.FieldEnd)
            {
                if (curNode.NodeType == NodeType.Run)
                    builder.Append(curNode.GetText());

                curNode = curNode.NextPreOrder(curNode.Document);
            }
            return builder.ToString();
        }
    }
}
