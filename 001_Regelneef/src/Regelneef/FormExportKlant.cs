/*
 * A WinForms dialog holds customers that callers append through AddKlant, shows them in a
 * multi-select grid sorted by the fi_naam and then kl_debnr columns, and lets the user remove rows
 * before exporting. Export reloads the full customer records by id through the customer repository
 * and builds one fixed-width text line per customer. The text is either written to a file picked
 * in a save dialog or sent as bytes through the RegelTransport calls of the diverse repository for
 * the administration of the first customer. The chosen format comes from the user settings before
 * the form shows and is stored there again when it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using WelveVio;
using RegelneefShared;
using SoltaZa;

namespace Regelneef
{
    public class FormExportKlant : FormAppBase2
    {
        #region Local Classes

        /// <summary>
        /// Grid row; only kl_id is used when exporting, the other properties feed the grid columns
        /// through their FieldName.
        /// </summary>
        private class KlantExportModel
        {
            public int kl_id { get; set; }
            public string kl_naam { get; set; }
            public string kl_plaats { get; set; }
            public string fi_naam { get; set; }
            public string kl_debnr { get; set; }
        }

        #endregion

        #region Global Vars

        /// <summary>
        /// Bound as the grid's data source in BeforeShow, so later adds and removals change what
        /// the grid shows only after a refresh.
        /// </summary>
        private List<KlantExportModel> mainList;
        private IKlantRepo repo;

        #endregion

        #region Constructors
        
        public FormExportKlant()
        {
            InitializeComponent();

            this.mainList = new List<KlantExportModel>();

            this.repo = AppRoot.Get<IKlantRepo>();
            AppClass.Instance.SetGridDefaults(this.grvMain); 
            // Multi-select lets psbDelete_Click remove several rows at once.
            this.grvMain.OptionsSelection.MultiSelect = true;
        }

        #endregion

        #region Event Handlers

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbExport;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colkl_naam;
        private DevExpress.XtraGrid.Columns.GridColumn colkl_plaats;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraGrid.Columns.GridColumn colfi_naam;
        private DevExpress.XtraGrid.Columns.GridColumn colkl_debnr;
        private DevExpress.XtraEditors.MemoEdit mleInfo;
        private WelveVio.OurLookUpEdit cmbFormaat;
        private WelveVio.OurButton psbHelp;
        private WelveVio.OurButton psbRegelTransport;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExportKlant));
            psbClose = new WelveVio.OurButton();
            psbExport = new WelveVio.OurButton();
            psbDelete = new WelveVio.OurButton();
            grdMain = new WelveVio.OurXtraGrid();
            grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            colkl_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            colkl_plaats = new DevExpress.XtraGrid.Columns.GridColumn();
            colfi_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            colkl_debnr = new DevExpress.XtraGrid.Columns.GridColumn();
            label1 = new DevExpress.XtraEditors.LabelControl();
            label2 = new DevExpress.XtraEditors.LabelControl();
            mleInfo = new DevExpress.XtraEditors.MemoEdit();
            cmbFormaat = new WelveVio.OurLookUpEdit();
            psbHelp = new WelveVio.OurButton();
            psbRegelTransport = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)psbClose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbExport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbDelete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grvMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mleInfo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbFormaat).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbFormaat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbHelp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbRegelTransport).BeginInit();
            SuspendLayout();
            // 
            // psbClose
            // 
            resources.ApplyResources(psbClose, "psbClose");
            psbClose.Name = "psbClose";
            psbClose.Click += psbClose_Click;
            // 
            // psbExport
            // 
            resources.ApplyResources(psbExport, "psbExport");
            psbExport.Name = "psbExport";
            psbExport.Click += psbExport_Click;
            // 
            // psbDelete
            // 
            resources.ApplyResources(psbDelete, "psbDelete");
            psbDelete.Name = "psbDelete";
            psbDelete.Click += psbDelete_Click;
            // 
            // grdMain
            // 
            resources.ApplyResources(grdMain, "grdMain");
            grdMain.CustomSortColumnNames = null;
            grdMain.MainView = grvMain;
            grdMain.Name = "grdMain";
            grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvMain });
            // 
            // grvMain
            // 
            grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colkl_naam, colkl_plaats, colfi_naam, colkl_debnr });
            grvMain.GridControl = grdMain;
            grvMain.Name = "grvMain";
            grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colfi_naam, DevExpress.Data.ColumnSortOrder.Ascending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colkl_debnr, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // colkl_naam
            // 
            resources.ApplyResources(colkl_naam, "colkl_naam");
            colkl_naam.FieldName = "kl_naam";
            colkl_naam.Name = "colkl_naam";
            colkl_naam.OptionsFilter.AllowFilter = false;
            // 
            // colkl_plaats
            // 
            resources.ApplyResources(colkl_plaats, "colkl_plaats");
            colkl_plaats.FieldName = "kl_plaats";
            colkl_plaats.Name = "colkl_plaats";
            colkl_plaats.OptionsFilter.AllowFilter = false;
            // 
            // colfi_naam
            // 
            resources.ApplyResources(colfi_naam, "colfi_naam");
            colfi_naam.FieldName = "fi_naam";
            colfi_naam.Name = "colfi_naam";
            colfi_naam.OptionsFilter.AllowFilter = false;
            // 
            // colkl_debnr
            // 
            resources.ApplyResources(colkl_debnr, "colkl_debnr");
            colkl_debnr.FieldName = "kl_debnr";
            colkl_debnr.Name = "colkl_debnr";
            colkl_debnr.OptionsFilter.AllowFilter = false;
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // mleInfo
            // 
            resources.ApplyResources(mleInfo, "mleInfo");
            mleInfo.Name = "mleInfo";
            mleInfo.Properties.ReadOnly = true;
            // 
            // cmbFormaat
            // 
            resources.ApplyResources(cmbFormaat, "cmbFormaat");
            cmbFormaat.Name = "cmbFormaat";
            cmbFormaat.OurReadOnly = false;
            cmbFormaat.PopupWidthSameAsControlWidth = true;
            cmbFormaat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbFormaat.Properties.Buttons")) });
            cmbFormaat.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cmbFormaat.Properties.Columns"), resources.GetString("cmbFormaat.Properties.Columns1")) });
            cmbFormaat.Properties.NullText = resources.GetString("cmbFormaat.Properties.NullText");
            cmbFormaat.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            cmbFormaat.Properties.PopupWidth = 100;
            cmbFormaat.Properties.ShowHeader = false;
            cmbFormaat.EditValueChanged += cmbFormaat_EditValueChanged_1;
            // 
            // psbHelp
            // 
            psbHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbHelp.ImageOptions.SvgImage");
            psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(psbHelp, "psbHelp");
            psbHelp.Name = "psbHelp";
            psbHelp.Click += psbHelp_Click;
            // 
            // psbRegelTransport
            // 
            resources.ApplyResources(psbRegelTransport, "psbRegelTransport");
            psbRegelTransport.Name = "psbRegelTransport";
            psbRegelTransport.Click += psbRegelTransport_Click;
            // 
            // FormExportKlant
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(psbRegelTransport);
            Controls.Add(psbHelp);
            Controls.Add(cmbFormaat);
            Controls.Add(mleInfo);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(psbDelete);
            Controls.Add(grdMain);
            Controls.Add(psbExport);
            Controls.Add(psbClose);
            HelpTopic = "Exporteren_klanten.htm";
            Name = "FormExportKlant";
            OurBeforeShow += BeforeShow;
            FormClosed += FormExportKlant_FormClosed;
            ((System.ComponentModel.ISupportInitialize)psbClose).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbExport).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbDelete).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)grvMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)mleInfo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbFormaat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbFormaat).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbHelp).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbRegelTransport).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Binds the customer list to the grid and fills the format lookup, where the dictionary
        /// key is the display text and the value the int format code; the drop-down gets exactly
        /// one row per format.
        /// </summary>
        private async System.Threading.Tasks.Task BeforeShow(object sender, EventArgs e)
        {
            this.grdMain.DataSource = this.mainList;

            // A BindingSource over the dictionary exposes its KeyValuePair entries, which is why
            // the Key and Value member names below work.
            this.cmbFormaat.Properties.DataSource = new BindingSource(this.dictExportType, null);
            this.cmbFormaat.Properties.DisplayMember = "Key";
            this.cmbFormaat.Properties.ValueMember = "Value";
            this.cmbFormaat.EditValue = AppClass.Instance.UserSet.us_exportklantdefault;
            this.cmbFormaat.Properties.DropDownRows = this.dictExportType.Count;
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only appends to the bound list; it does not refresh the grid.
        /// </summary>
        public void AddKlant(int kl_id, string kl_naam, string kl_plaats, string fi_naam, string kl_debnr)
        {
            this.mainList.Add(new KlantExportModel()
            {
                kl_id = kl_id,
                kl_naam = kl_naam,
                kl_plaats = kl_plaats,
                fi_naam = fi_naam,
                kl_debnr = kl_debnr,
            });
        }

        /// <summary>
        /// Does nothing when no customers are queued or the selected format is not Freepack.
        /// </summary>
        private async void psbExport_Click(object sender, EventArgs e)
        {
            if (this.mainList.Count > 0)
            {
                var idList = this.mainList.Select(m => m.kl_id).ToList();

                if ((int)this.cmbFormaat.EditValue == exportType_Freepack)
                    {
                    var path = AppClass.Instance.AppSet.se_freepackexportpath;
                    SaveFileDialog dlg = new();
                    // The stored export folder is used as the start folder only when one has been
                    // saved.
                    if (path.Length > 0) dlg.InitialDirectory = path;
                    dlg.FileName = "klanten.txt";
                    dlg.Filter = "txt " + SoltaZaStrings.Bestanden.FirstCharToLower() + " (*.txt)|*.txt";
                    dlg.FilterIndex = 1;
                    dlg.RestoreDirectory = true;
                    dlg.Title = RegelneefStrings.FormExportKlant_SchrijfFreepack;
                    dlg.OverwritePrompt = false;

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        path = dlg.FileName.ToLower();
                        string text = "";
                        
                        using (new HourGlass())
                        {
                            // The text is built under the hourglass because it needs a repository
                            // round trip for all ids.
                            var data = await BuildFreePackText(idList);
                            text = data.Content;
                        }

                        // Passing false overwrites an existing file instead of appending, and the
                        // text is written in the system's default encoding.
                        System.IO.StreamWriter sr = new System.IO.StreamWriter(dlg.FileName, false, System.Text.Encoding.Default);
                        sr.Write(text);
                        sr.Close();

                        OF.TaskbarNotifier(this.Text, SoltaZaStrings.VolgendBestandGeschreven + ":\n" + path + "\n\n" + RegelneefStrings.FormExportKlant_KanInlezenFreepack);

                        // The folder is remembered only the first time; it comes from removing the
                        // file name from the lowercased path, so "c:\exp\klanten.txt" stores
                        // "c:\exp\".
                        if (AppClass.Instance.AppSet.se_freepackexportpath.Length == 0)
                        {
                            string newPath = path.Replace(System.IO.Path.GetFileName(path), "");
                            AppClass.Instance.AppSet.se_freepackexportpath = newPath;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one CRLF-terminated line per customer in the order the repository returns them,
        /// padding each field to a fixed width with leading zeros or trailing spaces. It returns
        /// AdminNr and Content only when at least one customer came back; otherwise both stay at
        /// the defaults of a new FreepackExportData.
        /// </summary>
        private async System.Threading.Tasks.Task<FreepackExportData> BuildFreePackText(List<int> idList)
        {
            var data = new FreepackExportData();
            StrBuilder sb = new();
            List<KlantModel> klantList = await this.repo.GetList(idList);

            foreach (var klant in klantList)
            {
                sb += "DEB";
                sb += klant.af_code.Trim().PadL(3, '0');
                sb += klant.kl_debnr.PadL(6, '0');
                sb += klant.kf_code.PadL(2, '0');
                sb += klant.kl_postcode.PadR(7, ' ');
                sb += klant.kl_huisnr.PadL(5, '0');
                sb += klant.kl_toev.PadR(4, ' ');
                sb += klant.kl_naam.PadR(50, ' ');
                sb += klant.kl_adres.PadR(40, ' ');
                sb += klant.kl_plaats.PadR(35, ' ');

                // The comparison ignores case and surrounding spaces; without a PO box the same 6,
                // 7 and 50 positions are filled with zeros and spaces, so the later fields keep
                // their positions.
                if (klant.kl_post_straat.Trim().ToUpper() == "POSTBUS")
                {
                    sb += klant.kl_post_huisnr.PadL(6, '0');
                    sb += klant.kl_post_postcode.PadR(7, ' ');
                    sb += klant.kl_post_plaats.PadR(50, ' ');
                }
                else
                {
                    sb += "0".Replicate(6);
                    sb += " ".Replicate(7);
                    sb += " ".Replicate(50);
                }

                sb += "x".Replicate(50);
                sb += "y".Replicate(50);
                sb += klant.kl_tel.PadR(14, ' ');
                sb += klant.kl_fax.PadR(14, ' ');
                sb += klant.kl_btwnr.PadR(12, ' ');
                sb += " ";
                sb += "0".PadL(9, ' ');
                sb += klant.kl_betaaltermijn.ToString().PadL(3, ' ');
                // The credit limit becomes an integer string in cents, with both separators
                // removed: 1234.5 gives "1234.50" or "1234,50", then "123450", left-padded with
                // spaces to 11.
                string krediet = klant.kl_krediet.ToString("F2");
                krediet = krediet.Replace(",", "");
                krediet = krediet.Replace(".", "");
                sb += krediet.PadL(11, ' ');
                sb += " ".Replicate(3);
                sb += klant.la_codefin.Trim().PadL(3, '0');
                sb += "J";

                // A blank country name, or one starting with NEDERLAND in any case, counts as
                // domestic and writes a space; any other country writes "B".
                var postCodeIsBuitenlands = true;
                if (klant.la_naam.IsNullOrWhiteSpace() || klant.la_naam.ToUpper().StartsWith("NEDERLAND")) postCodeIsBuitenlands = false;
                if (postCodeIsBuitenlands) sb += "B"; else sb += " ";

                sb += "N";
                sb += "N";
                sb += klant.kl_email.PadR(50, ' ');
                sb += " ";
                sb += klant.bt_code.PadR(2, ' ');
                sb += klant.kl_website.PadR(50, ' ');
                sb += klant.kl_kvk.PadR(12, ' ');

                sb += "\r\n";
            }

            // The administration number comes from the first customer alone; the others are not
            // compared with it.
            if (!klantList.IsNullOrEmpty())
            {
                var content = sb.ToString();
                data.AdminNr = klantList[0].af_code;
                data.Content = content;
            }

            return data;
        }

        /// <summary>
        /// Removes the selected rows from the bound list, then clears the selection and refreshes
        /// so the grid stops showing them.
        /// </summary>
        private void psbDelete_Click(object sender, EventArgs e)
        {
            var list = this.grdMain.GetSelectedObjects<KlantExportModel>(this.grvMain);
            if (!list.IsNullOrEmpty())
            {
                foreach (var item in list) this.mainList.Remove(item);
                this.grvMain.ClearSelection();
                this.grdMain.RefreshDataSource();
            }
        }

        /// <summary>
        /// Only the Freepack code changes anything; the transport button is shown only when the
        /// application setting enables RegelTransport.
        /// </summary>
        private void CheckControls()
        {
            if ((int)this.cmbFormaat.EditValue == exportType_Freepack)
            {
                this.mleInfo.Text = RegelneefStrings.FormExportKlant_FreepackDesc;
                this.psbRegelTransport.Visible = AppClass.Instance.AppSet.se_RegelTransport;
            }
        }

        private const int exportType_Freepack = 0;

        /// <summary>
        /// One entry, so Freepack is the only format the lookup offers.
        /// </summary>
        private Dictionary<string, int> dictExportType = new()
        {
            { RegelneefStrings.FormExportKlant_FreepackDeb, exportType_Freepack }
        };

        /// <summary>
        /// Saves the last selected format as the user's default for the next time the form opens.
        /// </summary>
        private void FormExportKlant_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            AppClass.Instance.UserSet.us_exportklantdefault = (int)this.cmbFormaat.EditValue;
        }

        #endregion

        #region Control Handlers

        private void cmbFormaat_EditValueChanged_1(object sender, EventArgs e)
        {
            this.CheckControls();
        }

        #endregion

        #region Help

        private void psbHelp_Click(object sender, EventArgs e)
        {
            OF.ShowHelp(this.HelpTopic);
        }

        #endregion

        #region RegelTransport



        /// <summary>
        /// Sends the same Freepack text produced for the file export, but only when customers are
        /// queued and Freepack is selected. The target is the administration whose af_code equals
        /// the first customer's; with no match nothing is sent and no message is shown.
        /// </summary>
        private async void psbRegelTransport_Click(object sender, EventArgs e)
        {
            bool proceed = true;
            if (this.mainList.Count == 0 || (int)this.cmbFormaat.EditValue != exportType_Freepack) proceed = false;

            if (proceed)
            {
                var idList = this.mainList.Select(m => m.kl_id).ToList();
                var caption = RegelneefStrings.FormExport_FreepackExport;
                var divRepo = AppRoot.Get<IDiversenRepo>();

                FreepackExportData data = await BuildFreePackText(idList);
                if (data != null && data.Content.IsNotNullOrWhiteSpace())
                {
                    var model = new RegelTransModel()
                    {
                        TransportType = RegelTransType.AangelevereKlantenBestand
                    };

                    var adminList = await AppClass.Instance.AppLists.GetAdmList();
                    var adm = adminList.SingleOrDefault(m => m.af_code == data.AdminNr);
                    if (adm != null)
                    {
                        model.AdminKey = adm.af_guid;

                        // If a file already exists for this administration and transport type, the
                        // user must confirm overwriting it before the upload goes ahead.
                        var check = await divRepo.RegelTransCheckFile(model);
                        if (check != null && check.FileExists)
                        {
                            // The message shows the existing file's time as day-month-year
                            // hours:minutes and the administration's description.
                            var ms = string.Format(RegelneefStrings.RegelTrans_BestandVan_0_1_OverschrDoorgaan, check.ExistingTimestamp.ToString("dd-MM-yyyy HH:mm"), adm.codeoms);
                            proceed = OF.YesNoBox(this.psbRegelTransport.Text, ms, true);
                        }

                        if (proceed)
                        { // ja

                            // Encodes the text in the system default encoding, the same encoding
                            // the file export writes with.
                            model.DocImage = System.Text.Encoding.Default.GetBytes(data.Content);
                            
                            var result = await divRepo.RegelTransCreateFile(model);
                            var msg = RegelneefStrings.RegelTrans_BestandVerstuurd + "\n(" + adm.codeoms + ")";
                            OF.TaskbarNotifier(RegelneefStrings.RegelTrans_RegelTransportFreepack, msg, 5000);
                        }
                    }
                }
            }
        }

        #endregion
    }
}
