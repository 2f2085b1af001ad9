/*
 * Merges a data set into one or more Word templates and saves the combined result as a Word or PDF
 * file. Start chooses between a label mode, which merges the whole table into a single template in
 * one pass, and a per-row mode. The per-row mode clones every template for each row of the first
 * table, fills it by mail merge or by the LINQ reporting engine, and appends it to one growing
 * document. During the merge the thread culture uses a comma decimal separator, and
 * FixLegacyNumberFormats rewrites template number switches to match; the culture is restored
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Aspose.Words;
using Aspose.Words.Fields;
using Aspose.Words.MailMerging;
using Aspose.Words.Reporting;

namespace WelveVio {

    public class WordMerge {

        /// <summary>
        /// The data set, main id, status sink and optional field callback are set once by the
        /// constructor and used by every Start call.
        /// </summary>
        private DataSet dsReport;
        private int mainId;
        private ILayoutStatus statusObject;
        private IFieldMergingCallback_FormLayout fieldMergingCallback;

        public WordMerge(DataSet dsReport, int mainId, ILayoutStatus statusObject, IFieldMergingCallback_FormLayout fieldMergingCallback) {
            this.dsReport = dsReport;
            this.mainId = mainId;
            this.statusObject = statusObject;
            this.fieldMergingCallback = fieldMergingCallback;
        }

        /// <summary>
        /// Returns true only when a document was built and saved; a declined size warning or a
        /// failed save returns false.
        /// </summary>
        public bool Start(List<LayoutInfo> selectedLayoutArray, string destFile, bool toPdf) {
            bool success = false;
            bool toContinue = true;

            Application.DoEvents();

            bool is60x30Layout = false;
            // Label mode applies only when exactly one layout is selected and its name contains
            // "ETIKET" in any letter case.
            if (selectedLayoutArray.Count == 1 && (selectedLayoutArray[0].LayoutName.ToUpper().Contains("ETIKET"))) {
                is60x30Layout = true;
            }

            bool singleDocument = false;
            // Outside label mode, the single-document data set is used only when every selected
            // layout has SingleDocument set; one layout without it keeps the original data set.
            if (!is60x30Layout) {
                // eerst kijken of er alleen layouts zijn die 1 document nodig hebben, dan hoeft dat maar 1x gemaakt te worden 
                bool isMixed = false;
                foreach (LayoutInfo layoutInfo in selectedLayoutArray) {
                    if (layoutInfo.SingleDocument == false) {
                        isMixed = true;
                        break;
                    }
                }

                if (isMixed == false) {
                    // vullen met stukjes van het document
                    singleDocument = true;
                }
            }

            DataSet dsReportDocument = null;
            if (singleDocument) {
                dsReportDocument = FormLayout.MakeSingleDocumentDataSet(dsReport, mainId);
            } else {
                dsReportDocument = dsReport;
            }

            // More than 150 rows in the first table, outside label mode, makes the code ask the
            // user first; answering no returns false before any template is loaded.
            if (dsReportDocument.Tables[0].Rows.Count > 150 && !is60x30Layout) {
                toContinue = OF.YesNoWarningBox("", WelveVioStrings.WordMerge_GrootBestandDoorgaan, false);
            }


            if (toContinue) {
                // change culture
                System.Globalization.CultureInfo savedCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                try {
                    // The culture is a copy of the invariant culture with a comma as the decimal
                    // separator and a dot as the group separator; the finally block puts the saved
                    // culture back even when merging throws.
                    System.Globalization.CultureInfo culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
                    culture.NumberFormat.NumberDecimalSeparator = ",";
                    culture.NumberFormat.NumberGroupSeparator = ".";
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture; // omdat anders Aspose.Words.Fields.FieldMergeField.ConvertNumber anders niet goed convert

                    int totaalAantal = dsReportDocument.Tables[0].Rows.Count * selectedLayoutArray.Count; // aantal stappen (bv. aant. pages * aant. layouts)

                    // The counter runs across both loops: for 40 rows and 3 layouts the status
                    // goes from 1 of 120 to 120 of 120.
                    int current = 0;
                    foreach (LayoutInfo layoutInfo in selectedLayoutArray) {
                        // Each template is read from disk once and has its number formats
                        // rewritten; the per-row loop clones it instead of reloading it.
                        layoutInfo.AsposeWordDocument = new Document(layoutInfo.ReportFileName);
                        FixLegacyNumberFormats(layoutInfo.AsposeWordDocument);
                    }

                    Document doc = null;
                    string keyColumnName = dsReportDocument.Tables[0].Columns[0].ColumnName; // moet de 1e zijn vanuit FormLayout methoden

                    if (!is60x30Layout) {
                        // Rows form the outer loop and layouts the inner one, so the output holds
                        // row 1 with every layout, then row 2 with every layout, and so on.
                        foreach (DataRow dr in dsReportDocument.Tables[0].Rows) {
                            foreach (LayoutInfo layoutInfo in selectedLayoutArray) {
                                current = current + 1;

                                statusObject.SetStatus(string.Format(WelveVioStrings.WordMerge_Samenvoegen_0_van_1, current, totaalAantal) + "...");

                                // The key value is cast straight to int, so the first column must
                                // hold int values.
                                int pk = (int)dr[keyColumnName];
                                Document doc2 = layoutInfo.AsposeWordDocument.Clone();

                                // The choice between mail merge and the reporting engine rests on
                                // the name of the first selected layout and applies to all
                                // layouts.
                                if (!selectedLayoutArray[0].LayoutName.ToUpper().Contains("LINQQ")) {
                                    if (this.fieldMergingCallback != null) {
                                        fieldMergingCallback.DrMerge = dr;
                                        doc2.MailMerge.FieldMergingCallback = this.fieldMergingCallback;
                                    }

                                    // Top-level fields are filled from this row; the region merge
                                    // below then works on a copy of the data set whose first table
                                    // keeps only the rows with this key.
                                    doc2.MailMerge.Execute(dr);

                                    // filter voor alleen de datarow
                                    int tmpCount = dsReportDocument.Tables[0].Rows.Count;
                                    DataSet tmpDS = dsReportDocument.Copy();
                                    if (tmpCount > 1) {
                                        // Deleting from the last index down keeps the remaining
                                        // indices valid, and AcceptChanges then removes the
                                        // deleted rows. With a single row no filtering is needed.
                                        for (int index = tmpCount - 1; index >= 0; index--) {
                                            DataRow tmpDR = tmpDS.Tables[0].Rows[index];
                                            if ((int)tmpDR[keyColumnName] != pk) {
                                                tmpDR.Delete();
                                            }
                                        }
                                        tmpDS.AcceptChanges();
                                    }
                                    doc2.MailMerge.ExecuteWithRegions(tmpDS);
                                } else {
                                    // filter voor alleen de datarow
                                    int tmpCount = dsReportDocument.Tables[0].Rows.Count;
                                    DataSet tmpDS = dsReportDocument.Copy();
                                    if (tmpCount > 1) {
                                        for (int index = tmpCount - 1; index >= 0; index--) {
                                            DataRow tmpDR = tmpDS.Tables[0].Rows[index];
                                            if ((int)tmpDR[keyColumnName] != pk) {
                                                tmpDR.Delete();
                                            }
                                        }
                                        tmpDS.AcceptChanges();
                                    }

                                    // linqq DatasourceStyle

                                    tmpDS.DataSetName = "ds";
                                    // The filtered copy, named "ds", goes to the LINQ reporting
                                    // engine, which fills the cloned template in place.
                                    ReportingEngine engine = new ReportingEngine();
                                    engine.BuildReport(doc2, tmpDS);
                                }

                                if (doc2 != null) {
                                    if (doc == null) {
                                        doc = doc2;
                                    } else {
                                        AppendDoc(doc, doc2);
                                    }
                                }
                            }

                            statusObject.SetStatus("");
                        }
                    } else { //Is_60x30Layout
                        // Label mode merges the loaded template itself, without cloning: first the
                        // fields with the whole first table, then the regions with the full data
                        // set. No per-row progress is shown.
                        Document doc2 = selectedLayoutArray[0].AsposeWordDocument;
                        doc2.MailMerge.Execute(dsReportDocument.Tables[0]);
                        doc2.MailMerge.ExecuteWithRegions(dsReportDocument);
                        if (doc2 != null) {
                            doc = doc2;
                        }

                        doc.MailMerge.DeleteFields(); // voor moment ranges die niet gemerged konden worden verwijderen
                        statusObject.SetStatus("");
                    }

                    // lege regio's weghalen
                    doc.Accept(new RemoveEmptyRegions());

                    doc.UpdateFields();

                    try {
                        // Both branches save to destFile, and Aspose.Words picks the output format
                        // from the file extension; the Word branch also optimizes compatibility
                        // for Word 2013.
                        if (!toPdf) {
                            // opslaan in folder als active word
                            statusObject.SetStatus(WelveVioStrings.WordMerge_BestandOpslaan + "...");
                            doc.CompatibilityOptions.OptimizeFor(Aspose.Words.Settings.MsWordVersion.Word2013);
                            doc.Save(destFile);
                        } else {
                            statusObject.SetStatus(WelveVioStrings.WordMerge_ConverterenNaarPdf + "...");
                            doc.Save(destFile);
                        }
                        success = true;
                    } catch (Exception ex) {
                        OF.ErrorBox(WelveVioStrings.WordMerge_BestandOpslaan, string.Format(SoltaZa.SoltaZaStrings.BestandNietGeschrevenWellichtGeopendMelding_0, ex.Message));
                    } finally {
                        statusObject.SetStatus("");
                    }

                } finally {
                    //restore culture
                    System.Threading.Thread.CurrentThread.CurrentCulture = savedCulture;
                }

            }
            return success;

        }

        /// <summary>
        /// Adapts merge-field number switches to the comma-decimal culture set in Start. Only the
        /// exact pictures "0.00" and "#,##0.00" are changed, to "0,00" and "#.##0,00"; other
        /// formats stay as they are.
        /// </summary>
        private void FixLegacyNumberFormats(Document doc) {
            var fields = doc.Range.Fields
                .Where(f => f.Type == FieldType.FieldMergeField)
                .Cast<FieldMergeField>()
                .ToList();

            foreach (FieldMergeField f in fields) {
                var fmt = f.Format.NumericFormat;

                if (fmt == "0.00") {
                    f.Format.NumericFormat = "0,00";
                }
                if (fmt == "#,##0.00") {
                    f.Format.NumericFormat = "#.##0,00";
                }
            }
        }

        /// <summary>
        /// Unlinks the first-section headers and footers of the appended part from the previous
        /// section so it keeps its own. The part then starts on a new page and keeps its source
        /// formatting.
        /// </summary>
        private void AppendDoc(Document dstDoc, Document srcDoc) {
            srcDoc.FirstSection.HeadersFooters.LinkToPrevious(false);
            srcDoc.FirstSection.PageSetup.SectionStart = SectionStart.NewPage;
            dstDoc.AppendDocument(srcDoc, ImportFormatMode.KeepSourceFormatting);
        }

    }
}
