/*
 * Shows how many ids are in WerkbriefIds and, when Start is pressed, asks the IUrenRepo for a
 * financial document built from those ids, grouped per client or not and optionally limited to the
 * billable ones. The headers, details and btw rows come back as three tables in one DataSet, with
 * maintable as parent of detail and btw through groupid. That DataSet goes to a FormLayout report
 * window. WerkbriefIds must be set before the form is shown, because BeforeShow reads its count.
 */
using Regelneef;
using RegelneefShared;
using DallanoStrings = Regelneef.RegelneefStrings;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormFinDoc : FormAppBase2
    {
        private IUrenRepo repo;
        public FormFinDoc()
        {
            InitializeComponent();
            repo = AppRoot.Get<IUrenRepo>();
        }

        public List<int> WerkbriefIds { get; set; }

        private Task BeforeShow(object sender, EventArgs e)
        {
            // The label's own designer text is the format pattern, so formatting it twice would
            // lose the pattern.
            lblWerkbriefCount.Text = string.Format(lblWerkbriefCount.Text, WerkbriefIds.Count);
            // With no ids there is nothing to report, so Start stays disabled.
            if (WerkbriefIds.Count == 0) psbStart.Enabled = false;
            return Task.FromResult<object>(null);
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private bool doValidate()
        {
            bool retValue = true;

            return retValue;
        }


        private async void psbStart_Click(object sender, EventArgs e)
        {
            bool proceed = true;
            if (!doValidate()) proceed = false;
            if (proceed)
            {
                using (new HourGlass())
                {
                    // Both radio boxes share RadioGroupIndex 2, so only the client box's state
                    // needs to be passed.
                    var finDoc = await repo.GetFinDoc(WerkbriefIds, rdbGroupKlant.Checked, chbAlleenFacturabel.Checked);

                    var dsReport = new DataSet();
                    dsReport.Tables.Add(finDoc.Headers.CopyToDataTableSB());
                    dsReport.Tables.Add(finDoc.Details.CopyToDataTableSB());
                    dsReport.Tables.Add(finDoc.Btw.CopyToDataTableSB());
                    // The tables are renamed by position in the order they were added. The
                    // relations below depend on these names.
                    dsReport.Tables[0].TableName = "maintable";
                    dsReport.Tables[1].TableName = "detail";
                    dsReport.Tables[2].TableName = "btw";
                    OF.AddDataRelation(dsReport, "detail", "maintable", "groupid", "detail", "groupid");
                    OF.AddDataRelation(dsReport, "btw", "maintable", "groupid", "btw", "groupid");

                    string btwlistColName = "btwlist";
                    DataTable mainTable = dsReport.Tables["maintable"];
                    // The btwlist column is dropped only when the headers carry one.
                    if (mainTable.Columns.Contains(btwlistColName))
                    {
                        DataColumn col = mainTable.Columns[btwlistColName];
                        mainTable.Columns.Remove(col);
                    }

                    // With no header rows, no report window opens and the hourglass simply ends.
                    if (finDoc.Headers.Count > 0)
                    {
                        FormLayout newForm = new FormLayout();
                        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                        int idbaselayout = 21;
                        newForm.IdBaseLayout = idbaselayout;
                        newForm.DsReport = dsReport;
                        newForm.Text = newForm.DefaultExportFileName = DallanoStrings.FormFinDoc_FinDocs;
                        newForm.DefaultExportFileName = DallanoStrings.FormFinDoc_FinDocs;
                        newForm.AllowWord = true;
                        newForm.AllowExcel = true;
                        newForm.ProduceReadOnlyFiles = !AppClass.Instance.PreventReadOnlyDocuments;
                        await newForm.Show();
                    }
                }
            }

        }
    }
}
