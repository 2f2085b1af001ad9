/*
 * Shows a PDF splitter's analysis of one source file in a grid and lets the user write the parts
 * it found to separate files. Start runs Open and Investigate on a worker thread, and the progress
 * and finish events post their UI updates back through the captured synchronization context. The
 * split button writes the files, may delete the source and may offer archiving. Closing is refused
 * while the splitter reports busy, and the splitter is closed when the form closes.
 */
using DevExpress.XtraEditors;
using WelveVio;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DallanoStrings = Regelneef.RegelneefStrings;

namespace Regelneef
{
    public partial class FormPdfSplitter : FormAppBase2
    {
        /// <summary>
        /// Captured when the form is constructed, so handlers raised off that thread can post
        /// control updates back to it.
        /// </summary>
        private readonly SynchronizationContext synchronizationContext;
        private PdfSplitter ps;
        public string FileName { get; set; }

        public FormPdfSplitter()
        {
            InitializeComponent();

            AppClass.Instance.SetGridDefaults(grvMain);

            synchronizationContext = SynchronizationContext.Current;
            ps = new PdfSplitter();
            // The grid is bound to ps.SplitList, and RefreshDataSource in the event handlers
            // redraws it as investigation fills the list.
            grdMain.DataSource = ps.SplitList;
        }

        public async Task<bool> Start()
        {
            lblSourceFile.Text = DallanoStrings.FormPdfSplitter_BronBestand + ": " + FileName;
            progressControl.Visible = true;
            // Handlers are attached before Investigate so every event it raises reaches this form,
            // and they may arrive off the UI thread, hence the Post calls.
            await Task.Run(() => {
                ps.Open(FileName);
                ps.InvestigatePageChanged += OnInvestigatePageChanged;
                ps.InvestigateFinished += OnInvestigateFinished;
                ps.Investigate();
            });
            progressControl.Visible = false;
            return true;
        }

        private void OnInvestigateFinished(object sender, System.EventArgs e)
        {
            synchronizationContext.Post(new System.Threading.SendOrPostCallback(o => {
                lblStatus.Text = DallanoStrings.FormPdfSplitter_AantalGevondenDoc + ": " + ps.SplitList.Count.ToString();
                grdMain.RefreshDataSource();
                // Splitting is offered only when more than one document was found.
                if (ps.SplitList.Count > 1) psbSplit.Visible = true;
            }), null);
        }

        private void OnInvestigatePageChanged(object sender, int currentPage)
        {
            synchronizationContext.Post(new System.Threading.SendOrPostCallback(o => {
                // currentPage is shown plus one, so index 4 of a 10-page file reads as page 5 of
                // 10.
                lblStatus.Text = string.Format(DallanoStrings.FormPdfSplitter_BezigOnderzoekPag_0_van_1, currentPage + 1, ((PdfSplitter)sender).PageCount);
                grdMain.RefreshDataSource();
            }), currentPage);
        }

        private async void FormPdfSplitter_OurAfterShow(object sender, System.EventArgs e)
        {
            await Start();
        }

        private async void psbSplit_Click(object sender, System.EventArgs e)
        {
            psbSplit.Enabled = false;

            System.Collections.Generic.List<string> files;

            using (new HourGlass())
            {
                // The output files go to the same directory as the source file, and SplitToFiles
                // runs on the UI thread under the hourglass.
                var dir = System.IO.Path.GetDirectoryName(FileName);
                files = ps.SplitToFiles(dir);
            }

            var msg = string.Format(DallanoStrings.FormPdfSplitter_AantalGemaakt_0_BronVerw, files.Count);
            if (OF.YesNoBox(Text, msg, true))
            {
                // The splitter is closed before the source is deleted, and a failed delete is only
                // reported, so the flow continues.
                ps.Close();
                try
                {
                    System.IO.File.Delete(FileName);
                }
                catch (System.Exception ex)
                {
                    OF.InfoBox(Text, ex.Message);
                }
            }

            if (files.Count > 0)
            {
                if (OF.YesNoBox(DallanoStrings.FormPdfSplitter_Archiveren,
                    DallanoStrings.FormPdfSplitter_BestandenNuArch, true))
                {
                    var newForm = new FormPdfAutoArchive();
                    newForm.AddFiles(files);
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    await newForm.Show();
                }
            }


            // This message is sent whether or not the user archived or deleted anything.
            MessengerHelper.SendOurRefreshMessage("SCANMANFILES");

            Close();
        }

        private void FormPdfSplitter_FormClosed(object sender, FormClosedEventArgs e)
        {
            ps.Close();
        }

        private void psbClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void grvMain_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // A display text of "0" in any column is blanked, so a pageCount of 0 shows as an
            // empty cell.
            if (e.DisplayText == "0") e.DisplayText = "";
        }

        private void FormPdfSplitter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the splitter is busy, closing is cancelled, so psbClose and the window's close
            // button both do nothing.
            if (ps.IsBusy) e.Cancel = true;
        }
    }
}
