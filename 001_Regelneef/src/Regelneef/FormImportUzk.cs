using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CsvHelper;
using CsvHelper.Configuration;
using DevExpress.XtraEditors;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormImportUzk : FormAppBase2
    {

        /// <summary>
        /// Fills the form before it is shown. The grid, key choice, branch lookup and delete-file
        /// checkbox are bound and restored from saved user settings first; the grid and summary are
        /// then refreshed, and the import-inbox button is set up last because it awaits a
        /// repository query.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.DataSource = mainList;
            grvMain.OptionsSelection.MultiSelect = true;

            Color c1 = grvMain.PaintAppearance.SelectedRow.BackColor;
            // Reuses the theme's selected-row colour with alpha 90 of 255, so several
            // multi-selected rows stay readable while still showing as highlighted.
            grvMain.Appearance.SelectedRow.BackColor = Color.FromArgb(90, c1.R, c1.G, c1.B);
            grvMain.Appearance.FocusedRow.BackColor = Color.FromArgb(90, c1.R, c1.G, c1.B);

            cmbUzkImportKey.SelectedIndex = AppClass.Instance.UserPreferences.FormImportUzk_KeyIndex;

            // The lookup needs its data source and value/display members in place before EditValue
            // is set, so the saved branch id can be matched to a row.
            cmbImportFiliaal.Properties.DataSource = await AppClass.Instance.AppLists.GetFiliaalList();
            cmbImportFiliaal.Properties.ValueMember = nameof(FiliaalModel.fi_id);
            cmbImportFiliaal.Properties.DisplayMember = nameof(FiliaalModel.fi_naam);
            cmbImportFiliaal.AddLookUpColumnInfo(true);
            cmbImportFiliaal.EditValue = AppClass.Instance.UserSet.us_importuzkfiliaal;

            chbImportUzkDeleteFile.Checked = AppClass.Instance.UserSet.us_importuzkdeletefile;

            RefreshGrid();
            RefreshSummary();

            await InitImportFilesButton();
            // The tooltip is set even when the button was just hidden.
            psbImportInbox.ToolTip = mniImportFilesApi.Text;
        }

        /// <summary>
        /// The inbox counter is only shown and kept current when the app setting enables API file
        /// import. In that case this form subscribes to "IMPORTFILES" refresh messages and loads
        /// the first count.
        /// </summary>
        private async Task InitImportFilesButton()
        {
            if (AppClass.Instance.AppSet.se_ApiImportFiles)
            {
                Messenger.Default.Register<OurRefreshMessage>(this, "IMPORTFILES", this.HandleRefreshMessage);
                await RefreshImportInboxCount();
            }
            else
            {
                psbImportInbox.Visible = false;
            }
        }

        /// <summary>
        /// Asks the document repository for the number of documents in special folder 1, leaving
        /// out the bin. The count is stored in importInboxCount and shown as the button text.
        /// </summary>
        private async Task RefreshImportInboxCount()
        {
            DocRepoGetDocsCriteria crit = new DocRepoGetDocsCriteria
            {
                FolderSpecialId = 1,
                IncludeBin = false
            };
            IDocRepo docRepo = SoltaZa.AppRoot.Get<IDocRepo>();
            this.importInboxCount = await docRepo.GetDocCount(crit);

            psbImportInbox.Text = $"{this.importInboxCount}";
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private async void psbValidate_Click(object sender, EventArgs e)
        {
            await DoValidate();
        }

        /// <summary>
        /// Rebuilds the summary text from mainList. Rows with an im_uk_id count as updates and all
        /// others as inserts; for example, 10 rows with 3 ids give 3 updates and 7 inserts. Errors
        /// are counted on their own, so a row may count both as an insert or update and as an
        /// error.
        /// </summary>
        private void RefreshSummary()
        {
            using (HourGlass hg = new HourGlass())
            {
                importSummary.UpdateCount = mainList.Count(m => m.im_uk_id != null);
                importSummary.InsertCount = mainList.Count() - importSummary.UpdateCount;
                importSummary.ErrorCount = mainList.Count(m => !m.Errors.IsNullOrEmpty());

                string str = string.Format(RegelneefStrings.FormImportKlant_BijwerkenToevoegenProblemen_012, importSummary.UpdateCount, importSummary.InsertCount, importSummary.ErrorCount);
                pnlSummary.Text = str;
            }
        }

        /// <summary>
        /// Counts the current rows in mainList anew on each read.
        /// </summary>
        private int RecordCount
        {
            get
            {
                return mainList.Count();
            }
        }
    }

}
