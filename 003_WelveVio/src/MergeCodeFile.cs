/*
 * Writes a Word document that lists every column of a data set as a label next to a merge field.
 * Write covers the first table, then a submaintable region that is always present, then one region
 * per child relation of that table. MergeCodeTable recurses through deeper relations, and
 * MergeCode builds each field code from the column type; the document is saved to the target path
 * at the end.
 */
using System;
using System.Data;
using Aspose.Words;
using Aspose.Words.Tables;

namespace WelveVio {
    public class MergeCodeFile {

        #region Variables


        #endregion Variables


        #region Methods

        public void Write(DataSet dsReport, string targetFile, string layoutGroupName) {
            Document doc = new Document();
            DocumentBuilder builder = new DocumentBuilder(doc);
            // Margins are set to 40 points on each side of the section the builder writes into.
            builder.CurrentSection.PageSetup.LeftMargin = (double)40.0;
            builder.CurrentSection.PageSetup.RightMargin = (double)40;
            builder.CurrentSection.PageSetup.TopMargin = (double)40;
            builder.CurrentSection.PageSetup.BottomMargin = (double)40;

            builder.Font.Name = "Tahoma";

            // titel
            builder.Font.Size = 10; builder.Font.Bold = true;
            // The title line is bold at size 10 and the type line is size 12 with today's date as
            // dd-MM-yyyy; the font then returns to size 10, not bold.
            builder.Writeln(LibClass.Instance.AppName + " " + LibClass.Instance.AppVersion + " " + WelveVioStrings.MergeCodeFile_samenvoegcodesVoorWord);
            builder.Font.Size = 12;
            builder.Writeln(WelveVioStrings.MergeCodeFile_Type + ": " + layoutGroupName + "   (" + DateTime.Now.Date.ToString("dd-MM-yyyy") + ")");
            builder.Font.Size = 10; builder.Font.Bold = false;
            builder.InsertParagraph();

            // main
            builder.Writeln(string.Format(WelveVioStrings.MergeCodeFile_GeneralInfo_0, LibClass.Instance.AppName));
            builder.InsertParagraph();

            // Each column becomes one two-cell row: a 20% wide label cell with the column name and
            // a colon, and an auto-width cell holding the field, which shows «ColumnName» until
            // merged. Tables[0] must exist.
            builder.StartTable();
            foreach (DataColumn dc in dsReport.Tables[0].Columns) {
                builder.InsertCell();
                builder.CellFormat.PreferredWidth = PreferredWidth.FromPercent(20);
                builder.Write(dc.ColumnName + ":");
                builder.InsertCell(); 
                builder.CellFormat.PreferredWidth = PreferredWidth.Auto;
                builder.InsertField(MergeCode(dc), "«" + dc.ColumnName + "»");
                builder.EndRow();
            }
            builder.EndTable();
            // The sub-table heading and its explanation appear only when the first table has child
            // relations.
            if (dsReport.Tables[0].ChildRelations.Count > 0) {
                builder.InsertParagraph();
                builder.InsertParagraph();
                builder.Font.Bold = true; builder.Font.Underline = Underline.Single;
                builder.Font.Size = 14;
                builder.Writeln(WelveVioStrings.MergeCodeFile_SubTabellen);
                builder.Font.Size = 10; 
                builder.Font.Bold = false; builder.Font.Underline = Underline.None;

                builder.Font.Bold = true;
                builder.Writeln(WelveVioStrings.MergeCodeFile_SubtableInfo);
                builder.Font.Bold = false;
                builder.InsertParagraph();
            }

            builder.InsertParagraph();
            builder.Font.Bold = true; builder.Font.Underline = Underline.Single;
            builder.Writeln(WelveVioStrings.MergeCodeFile_Tabel + ": submaintable");
            builder.Font.Bold = false; builder.Font.Underline = Underline.None;
            // The submaintable region is written whether or not such a table exists: a TableStart
            // and TableEnd field pair around an explanatory line.
            builder.InsertField("MERGEFIELD TableStart:submaintable \\* MERGEFORMAT", "");
            builder.InsertParagraph();
            builder.Writeln(WelveVioStrings.MergeCodeFile_SubMaintableInfo);
            builder.InsertField("MERGEFIELD TableEnd:submaintable \\* MERGEFORMAT", "");
            builder.InsertParagraph();

            // Each direct child relation gets a bold underlined title with the child table name,
            // followed by its region.
            foreach (DataRelation dr in dsReport.Tables[0].ChildRelations) {
                builder.InsertParagraph();
                builder.Font.Bold = true; builder.Font.Underline = Underline.Single;
                builder.Writeln(WelveVioStrings.MergeCodeFile_Tabel + ": " + dr.ChildTable.TableName);
                builder.Font.Bold = false; builder.Font.Underline = Underline.None;
                MergeCodeTable(builder, dr);
            }

            doc.Save(targetFile);
       }

        /// <summary>
        /// Writes a region for the relation's child table with one row per column, then recurses
        /// into that table's own child relations before closing, so deeper regions nest inside
        /// their parent's. A child "lines" with its own child "notes" gives TableStart:lines, the
        /// lines table, TableStart:notes, the notes table, TableEnd:notes, TableEnd:lines.
        /// </summary>
        private void MergeCodeTable(DocumentBuilder builder, DataRelation dataRel) {
            builder.InsertField("MERGEFIELD TableStart:" + dataRel.ChildTable.TableName + " \\* MERGEFORMAT", "");
            builder.InsertParagraph();
            builder.StartTable();
            foreach (DataColumn dc in dataRel.ChildTable.Columns) {
                builder.InsertCell();
                builder.CellFormat.PreferredWidth = PreferredWidth.FromPercent(20);
                builder.Write(dc.ColumnName + ":");
                builder.InsertCell();
                builder.CellFormat.PreferredWidth = PreferredWidth.Auto;
                builder.InsertField(MergeCode(dc), "«" + dc.ColumnName + "»");
                builder.EndRow();
            }
            builder.EndTable();
            foreach (DataRelation dr in dataRel.ChildTable.ChildRelations) {
                MergeCodeTable(builder, dr);
            }
            builder.InsertField("MERGEFIELD TableEnd:" + dataRel.ChildTable.TableName + " \\* MERGEFORMAT", "");
            builder.InsertParagraph();
        }

        /// <summary>
        /// Chooses switches by column type: string columns ending in "_qrcode" all map to the fixed
        /// name image:qr:DOCCODE, DateTime adds a date picture, decimal adds a number picture, and
        /// any other type gets the plain field. A decimal column Price yields "MERGEFIELD Price \#
        /// 0.00 \* MERGEFORMAT".
        /// </summary>
        private string MergeCode(DataColumn dc) {
            string tmp = "MERGEFIELD {0}{1} \\* MERGEFORMAT";
            string mergeCode = "";
            if (dc.DataType == typeof(string)) {
                if (dc.ColumnName.EndsWith("_qrcode")) {
                    // bv. docAt_qrcode
                    mergeCode = string.Format(tmp, "image:qr:DOCCODE", "");
                } else {
                    mergeCode = string.Format(tmp, dc.ColumnName, "");
                }

            } else if (dc.DataType == typeof(DateTime)) {
                mergeCode = string.Format(tmp, dc.ColumnName, " \\@ dd-MM-yyyy");
            } else if (dc.DataType == typeof(decimal)) {
                mergeCode = string.Format(tmp, dc.ColumnName, " \\# 0.00");
            } else {
                mergeCode = string.Format(tmp, dc.ColumnName, "");
            }
            return mergeCode;
        }

        #endregion Methods

    }
}
