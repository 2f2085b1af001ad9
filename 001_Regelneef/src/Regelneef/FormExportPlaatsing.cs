/*
 * Collects placement records in a grid, lets the user drop selected rows, and turns the rest into
 * semicolon-separated Freepack text. That text is either saved to a file or sent through
 * IDiversenRepo. AddPlaatsingen fills the list from the repository. Both psbExport_Click and
 * psbRegelTransport_Click build the text through BuildFreePackUzk_143, which reads the shared
 * mainList. mainList is also the grid's data source, so every action works on what the grid shows.
 * The chosen format is restored from user settings when the form is built and saved again when it
 * closes.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Regelneef
{
    public class FormExportPlaatsing : FormAppBase2
    {
        /// <summary>
        /// Shared by the grid, the delete button and both export paths. The same instance is bound
        /// as the grid's DataSource, so it is changed in place and never reassigned.
        /// </summary>
        List<PlaatsingModel> mainList;
        IUzkPlaatsingRepo repo;

        /// <summary>
        /// Maps display text to export-type code. It is bound to cmbFormaat with Key shown and
        /// Value stored. It has one entry, so the lookup drops down a single row.
        /// </summary>
        Dictionary<string, int> dictExportType = new Dictionary<string, int>()
        {
            {RegelneefStrings.FormExportPlaatsing_Freepack, exportType_Freepack }
        };
        /// <summary>
        /// Compared with (int)cmbFormaat.EditValue wherever an action depends on the chosen format.
        /// </summary>
        const int exportType_Freepack = 0;

        /// <summary>
        /// InitializeComponent must run first because it creates the grid and lookup controls
        /// configured below. Setting EditValue last raises EditValueChanged, which runs
        /// CheckControls to fill the info text and the transport button's visibility.
        /// </summary>
        public FormExportPlaatsing()
        {
            InitializeComponent();
            mainList = new List<PlaatsingModel>();
            repo = AppRoot.Get<IUzkPlaatsingRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            grvMain.OptionsSelection.MultiSelect = true;
            grdMain.DataSource = mainList;

            cmbFormaat.Properties.DataSource = new BindingSource(dictExportType, null);
            cmbFormaat.Properties.DisplayMember = "Key";
            cmbFormaat.Properties.ValueMember = "Value";
            cmbFormaat.EditValue = AppClass.Instance.UserSet.us_exportplaatsingdefault;
            cmbFormaat.Properties.DropDownRows = dictExportType.Count;
        }

        #region Overrides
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
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Each grid column binds by FieldName to a PlaatsingModel property; captions, sizes and
        /// positions come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExportPlaatsing));
            this.psbClose = new WelveVio.OurButton();
            this.psbExport = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coluk_persnr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluzknaam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkl_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpl_start = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpl_eind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.mleInfo = new DevExpress.XtraEditors.MemoEdit();
            this.cmbFormaat = new WelveVio.OurLookUpEdit();
            this.psbHelp = new WelveVio.OurButton();
            this.psbRegelTransport = new WelveVio.OurButton();
            this.colfi_naamuzk = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mleInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormaat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormaat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRegelTransport)).BeginInit();
            this.SuspendLayout();
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // psbExport
            // 
            resources.ApplyResources(this.psbExport, "psbExport");
            this.psbExport.Name = "psbExport";
            this.psbExport.Click += new System.EventHandler(this.psbExport_Click);
            // 
            // psbDelete
            // 
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coluk_persnr,
            this.coluzknaam,
            this.colkl_naam,
            this.colpl_start,
            this.colpl_eind,
            this.colfi_naamuzk});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            // 
            // coluk_persnr
            // 
            resources.ApplyResources(this.coluk_persnr, "coluk_persnr");
            this.coluk_persnr.FieldName = "uk_persnr";
            this.coluk_persnr.Name = "coluk_persnr";
            this.coluk_persnr.OptionsFilter.AllowFilter = false;
            // 
            // coluzknaam
            // 
            resources.ApplyResources(this.coluzknaam, "coluzknaam");
            this.coluzknaam.FieldName = "uzknaam";
            this.coluzknaam.Name = "coluzknaam";
            this.coluzknaam.OptionsFilter.AllowFilter = false;
            this.coluzknaam.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // colkl_naam
            // 
            resources.ApplyResources(this.colkl_naam, "colkl_naam");
            this.colkl_naam.FieldName = "kl_naam";
            this.colkl_naam.Name = "colkl_naam";
            this.colkl_naam.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // colpl_start
            // 
            resources.ApplyResources(this.colpl_start, "colpl_start");
            this.colpl_start.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colpl_start.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colpl_start.FieldName = "pl_start";
            this.colpl_start.Name = "colpl_start";
            this.colpl_start.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // colpl_eind
            // 
            resources.ApplyResources(this.colpl_eind, "colpl_eind");
            this.colpl_eind.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colpl_eind.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colpl_eind.FieldName = "pl_eind";
            this.colpl_eind.Name = "colpl_eind";
            this.colpl_eind.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // mleInfo
            // 
            resources.ApplyResources(this.mleInfo, "mleInfo");
            this.mleInfo.Name = "mleInfo";
            this.mleInfo.Properties.ReadOnly = true;
            // 
            // cmbFormaat
            // 
            resources.ApplyResources(this.cmbFormaat, "cmbFormaat");
            this.cmbFormaat.Name = "cmbFormaat";
            this.cmbFormaat.OurReadOnly = false;
            this.cmbFormaat.PopupWidthSameAsControlWidth = true;
            this.cmbFormaat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbFormaat.Properties.Buttons"))))});
            this.cmbFormaat.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cmbFormaat.Properties.Columns"), resources.GetString("cmbFormaat.Properties.Columns1"))});
            this.cmbFormaat.Properties.NullText = resources.GetString("cmbFormaat.Properties.NullText");
            this.cmbFormaat.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbFormaat.Properties.PopupWidth = 100;
            this.cmbFormaat.Properties.ShowHeader = false;
            this.cmbFormaat.EditValueChanged += new System.EventHandler(this.cmbFormaat_EditValueChanged);
            // 
            // psbHelp
            // 
            this.psbHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbHelp.ImageOptions.SvgImage")));
            this.psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
            resources.ApplyResources(this.psbHelp, "psbHelp");
            this.psbHelp.Name = "psbHelp";
            this.psbHelp.Click += new System.EventHandler(this.psbHelp_Click);
            // 
            // psbRegelTransport
            // 
            resources.ApplyResources(this.psbRegelTransport, "psbRegelTransport");
            this.psbRegelTransport.Name = "psbRegelTransport";
            this.psbRegelTransport.Click += new System.EventHandler(this.psbRegelTransport_Click);
            // 
            // colfi_naamuzk
            // 
            resources.ApplyResources(this.colfi_naamuzk, "colfi_naamuzk");
            this.colfi_naamuzk.FieldName = "fi_naamuzk";
            this.colfi_naamuzk.Name = "colfi_naamuzk";
            // 
            // FormExportPlaatsing
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbRegelTransport);
            this.Controls.Add(this.psbHelp);
            this.Controls.Add(this.cmbFormaat);
            this.Controls.Add(this.mleInfo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.psbExport);
            this.Controls.Add(this.psbClose);
            this.HelpTopic = "Exporteren_plaatsingen.htm";
            this.Name = "FormExportPlaatsing";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormExportPlaatsing_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mleInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormaat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormaat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRegelTransport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbExport;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraGrid.Columns.GridColumn coluzknaam;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraGrid.Columns.GridColumn coluk_persnr;
        private DevExpress.XtraGrid.Columns.GridColumn colkl_naam;
        private DevExpress.XtraGrid.Columns.GridColumn colpl_start;
        private DevExpress.XtraGrid.Columns.GridColumn colpl_eind;
        private DevExpress.XtraEditors.MemoEdit mleInfo;
        private WelveVio.OurLookUpEdit cmbFormaat;
        private WelveVio.OurButton psbHelp;
        private WelveVio.OurButton psbRegelTransport;
        private DevExpress.XtraGrid.Columns.GridColumn colfi_naamuzk;
        private System.ComponentModel.IContainer components = null;


        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the requested placements in one repository call and sorts them by kl_naam, then
        /// uzknaam. It then hands them to the grid's RefreshFromNewList together with mainList, the
        /// list bound to the grid.
        /// </summary>
        public async Task AddPlaatsingen(List<int> idList)
        {
            var lijst = await repo.GetList(idList);
            var newList = lijst.OrderBy(m => m.kl_naam).ThenBy(m=>m.uzknaam).ToList();
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }


        /// <summary>
        /// Does nothing unless the list has rows and the Freepack format is selected.
        /// </summary>
        private async void psbExport_Click(object sender, EventArgs e)
        {

            if (mainList.Count > 0)
            {
                if ((int)cmbFormaat.EditValue == exportType_Freepack)
                {
                    // The configured folder is used as the dialog's starting folder only when it
                    // is non-empty.
                    var path = AppClass.Instance.AppSet.se_freepackexportpath;
                    var dlg = new SaveFileDialog();
                    if (path.Length > 0)
                        dlg.InitialDirectory = path;
                    dlg.FileName = $"r_ex_UIT.csv";
                    dlg.Filter = $"csv {SoltaZaStrings.Bestanden.FirstCharToLower()} (*.csv)|*.csv";
                    dlg.FilterIndex = 1;
                    dlg.RestoreDirectory = true;
                    dlg.Title = RegelneefStrings.FormExportPlaatsing_SchrijfFreepack;
                    // No overwrite prompt: an existing file is replaced, because the StreamWriter
                    // below opens with append set to false.
                    dlg.OverwritePrompt = false;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // The lower-cased path is used only for the notification and the
                        // remembered folder; the file itself is written to dlg.FileName as chosen.
                        path = dlg.FileName.ToLower();
                        var text = "";
                        // The HourGlass is disposed when the text is built, before the file is
                        // written.
                        using (new HourGlass())
                        {
                            var data = await BuildFreePackUzk_143();
                            text = data.Content;
                        }
                        // Encoding.Default writes with the system's default code page, the same
                        // encoding psbRegelTransport_Click uses for its bytes.
                        StreamWriter sr = new StreamWriter(dlg.FileName, false, Encoding.Default);
                        sr.Write(text);
                        sr.Close();
                        OF.TaskbarNotifier(this.Text, SoltaZaStrings.VolgendBestandGeschreven + ":\n" + path + "\n\n" + RegelneefStrings.FormExportPlaatsing_KanInlezenFreepack);

                        // update path to new value
                        if (AppClass.Instance.AppSet.se_freepackexportpath.Length == 0)
                        {
                            // Removing the file name leaves the folder with its trailing
                            // separator, e.g. "c:\exp\r_ex_uit.csv" becomes "c:\exp\". It is
                            // stored only while the setting is empty, so the first folder chosen
                            // is kept.
                            var newPath = path.Replace(Path.GetFileName(path), "");
                            AppClass.Instance.AppSet.se_freepackexportpath = newPath;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps weekly contract hours to a one-character code. Decimal Equals compares by value, so
        /// 37.5M matches 37.50M and yields "3". Any other value, such as 39, returns "" and leaves
        /// the field empty.
        /// </summary>
        string FreePackCaoCode(decimal aantalUren)
        {
            string caoCode = "";

            if (aantalUren.Equals(40.00M))
                caoCode = "0";
            else if (aantalUren.Equals(38.00M))
                caoCode = "1";
            else if (aantalUren.Equals(36.00M))
                caoCode = "2";
            else if (aantalUren.Equals(37.50M))
                caoCode = "3";

            return caoCode;
        }

        /// <summary>
        /// Writes one UIT line per placement, in kl_debnr order. Each UIT line is followed by an
        /// LTA line for each discount or surcharge percentage and an LCU line for each wage
        /// component of that placement. Every line ends in CRLF. It makes two repository calls per
        /// placement, so the time grows with the list size.
        /// </summary>
        async Task<FreepackExportData> BuildFreePackUzk_143()
        {
            var data = new FreepackExportData();

            var uzkRepo = AppRoot.Get<IUzkRepo>();
            // Fetches all linked uzk records in one call. Each placement is then matched by uk_id,
            // and a placement without a match gets an empty field where uk_rb_id is used.
            var uzkList = await uzkRepo.GetList(mainList.Select(m => m.pl_uk_id).ToList());

            var sb = new StrBuilder();

            foreach (var plaatsing in mainList.OrderBy(m => m.kl_debnr))
            {
                var uzk = uzkList.Where(m => m.uk_id.Equals(plaatsing.pl_uk_id)).FirstOrDefault();
                sb += $"UIT;";
                sb += $"{plaatsing.af_codeuzk.Trim()}" + ";";
                sb += $"{plaatsing.kl_debnr}" + ";";
                sb += $"{plaatsing.uk_sofinr}" + ";";
                sb += $"{plaatsing.uk_persnr}" + ";";
                if (plaatsing.uk_geboorte.HasValue)
                    sb += $"{plaatsing.uk_geboorte.Value.ToString("yyyyMMdd")}" + ";";
                else
                    sb += ";";
                if (plaatsing.pl_start.HasValue)
                    sb += $"{plaatsing.pl_start.Value.ToString("yyyyMMdd")}" + ";";
                else
                    sb += ";";
                sb += $"{plaatsing.bv_code}" + ";";
                if (plaatsing.pl_eind.HasValue)
                    sb += $"{plaatsing.pl_eind.Value.ToString("yyyyMMdd")}" + ";";
                else
                    sb += ";";
                sb += $"{OF.Left(plaatsing.pl_ordernr, 15)}" + ";";
                sb += $"{plaatsing.bt_code}" + ";";
                sb += $"{plaatsing.kl_debnr}" + ";";
                sb += ";";
                sb += ";";
                sb += ";";
                // Both branches write exactly six fields, so the columns that follow stay in the
                // same position whatever se_isnbbu is.
                if (AppClass.Instance.AppSet.se_isnbbu)
                {
                    sb += ";";
                    sb += ";";
                    sb += ";";
                    sb += ";";
                    sb += ";";
                    sb += ";";
                }
                else
                {
                    // Stays a single space when pl_ft_id is null or is anything other than 1 ("I")
                    // or 2 ("N").
                    string tabelcode = " ";
                    if (plaatsing.pl_ft_id.HasValue)
                    {
                        if (plaatsing.pl_ft_id == 1)
                            tabelcode = "I";
                        if (plaatsing.pl_ft_id == 2)
                            tabelcode = "N";
                    }
                    sb += $"{tabelcode}" + ";";
                    sb += $"{OF.PadL(plaatsing.pl_functiegroep.ToString().Trim(), 2, '0')}" + ";";
                    sb += $"{OF.PadL(plaatsing.pl_periodiek.ToString().Trim(), 2, '0')}" + ";";
                    sb += $"{OF.PadL(plaatsing.pl_functiegroep_a.ToString().Trim(), 2, '0')}" + ";";
                    sb += $"{OF.PadL(plaatsing.pl_functiegroep_b.ToString().Trim(), 2, '0')}" + ";";
                    sb += $"{OF.PadL(plaatsing.pl_functiegroep_c.ToString().Trim(), 2, '0')}" + ";";
                }
                sb += ";";
                // Amounts are written as cents with no separator: 12.5 formats as "12.50" or
                // "12,50" depending on culture, and both become "1250".
                var bedragUurloon = plaatsing.pl_uurloon.ToString("F2");
                bedragUurloon = bedragUurloon.Replace(",", "");
                bedragUurloon = bedragUurloon.Replace(".", "");

                sb += $"{bedragUurloon}" + ";";
                var bedragTarief = plaatsing.pl_tarief.ToString("F2");
                bedragTarief = bedragTarief.Replace(",", "");
                bedragTarief = bedragTarief.Replace(".", "");
                sb += $"{bedragTarief}" + ";";
				sb += $"0" + ";";
				sb += $"N" + ";";
				sb += $"1" + ";";
				sb += $"1" + ";";
				sb += ";";
                sb += ";";
                sb += ";";
                sb += ";";
				// Writes J only when the matched uzk has uk_rb_id 2, 3 or 4; otherwise the field
				// is empty.
				if (uzk != null && (uzk.uk_rb_id == (short)2 || uzk.uk_rb_id == (short)3 || uzk.uk_rb_id == (short)4))
				{
					sb += $"J;";
				}
				else
				{
					sb += ";";
				}
				sb += ";";
                sb += ";";
				var caoCode = FreePackCaoCode(plaatsing.pl_caouren);
				sb += $"{caoCode}" + ";";
                if (plaatsing.pl_caoinlener)
                    sb += "J;";
                else
                    sb += "N;";
                sb += ";";
                sb += ";";
                sb += "0;";
                sb += ";".Repeat(17);
                if (plaatsing.pl_zzp)
                    sb += "J;";
                else
                    sb += "N;";
                // Ends the UIT line; the LTA and LCU lines for this placement follow directly
                // below it.
                sb += "\r\n";
                // Only Korting and Toeslag rows are exported, ordered by type and then pp_order.
                foreach (var perc in (await repo.GetPlaatsingPercList(plaatsing.pl_id)).
                    Where(m => m.pp_ut_id == (int)UursoortEnum.Korting || m.pp_ut_id == (int)UursoortEnum.Toeslag).
                    OrderBy(m => m.pp_ut_id).ThenBy(m => m.pp_order)
                    )
                {
                    sb += $"LTA;";
                    sb += $"{plaatsing.af_codeuzk}" + ";";
                    sb += $"{plaatsing.kl_debnr}" + ";";
                    sb += $"{plaatsing.uk_sofinr}" + ";";
                    sb += ";";
                    if (plaatsing.uk_geboorte.HasValue)
                        sb += $"{plaatsing.uk_geboorte.Value.ToString("yyyyMMdd")}" + ";";
                    else
                        sb += ";";
                    if (plaatsing.pl_start.HasValue)
                        sb += $"{plaatsing.pl_start.Value.ToString("yyyyMMdd")}" + ";";
                    else
                        sb += ";";

                    // A Korting puts four zeros before its four amounts, and a Toeslag puts them
                    // after. Discounts and surcharges thus fill separate groups of four columns on
                    // a line of the same length.
                    if (perc.pp_ut_id == (int)UursoortEnum.Korting)
                    {
                        sb += $"0;0;0;0;";
                        sb += $"{perc.pp_uurloon.ToString("F2").Replace(",", "").Replace(".", "")}" + ";";
                        sb += $"{perc.pp_uurloonperc.ToString("F2").Replace(",", "").Replace(".", "")}" + ";";
                        sb += $"{perc.pp_tarief.ToString("F2").Replace(",", "").Replace(".", "")}" + ";";
                        sb += $"{perc.pp_tariefperc.ToString("F2").Replace(",", "").Replace(".", "")}" + ";";
                    }
                    else if (perc.pp_ut_id == (int)UursoortEnum.Toeslag)
                    {
                        sb += $"{perc.pp_uurloon.ToString("F2").Replace(",", "").Replace(".", "")}" + ";";
                        sb += $"{perc.pp_uurloonperc.ToString("F2").Replace(",", "").Replace(".", "")}" + ";";
                        sb += $"{perc.pp_tarief.ToString("F2").Replace(",", "").Replace(".", "")}" + ";";
                        sb += $"{perc.pp_tariefperc.ToString("F2").Replace(",", "").Replace(".", "")}" + ";";
                        sb += $"0;0;0;0;";
                    }

                    sb += "\r\n";
                }

                foreach (var looncomp in (await repo.GetPlaatsingLoonCompList(plaatsing.pl_id)).OrderBy(m => m.lc_code))
                {
                    sb += $"LCU;";
                    sb += $"{plaatsing.af_codeuzk}" + ";";
                    sb += $"{plaatsing.kl_debnr}" + ";";
                    sb += $"{plaatsing.uk_sofinr}" + ";";
                    sb += ";";
                    if (plaatsing.uk_geboorte.HasValue)
                        sb += $"{plaatsing.uk_geboorte.Value.ToString("yyyyMMdd")}" + ";";
                    else
                        sb += ";";
                    if (plaatsing.pl_start.HasValue)
                        sb += $"{plaatsing.pl_start.Value.ToString("yyyyMMdd")}" + ";";
                    else
                        sb += ";";

                    sb += $"{looncomp.lc_code}" + ";";
                    // The amount is written without its minus sign, and the sign goes in the next
                    // field. For example, -3.5 becomes "350" followed by "-", while zero gets "+".
                    sb += $"{looncomp.pc_loonbedrag.ToString("F2").Replace(",", "").Replace(".", "").Replace("-", "")}" + ";";
                    if (looncomp.pc_loonbedrag >= 0.00M)
                        sb += "+;";
                    else
                        sb += "-;";
                    sb += $"{looncomp.pc_factbedrag.ToString("F2").Replace(",", "").Replace(".", "").Replace("-", "")}" + ";";
                    if (looncomp.pc_factbedrag >= 0.00M)
                        sb += "+;";
                    else
                        sb += "-;";
                    sb += $"{looncomp.lp_code}" + ";";
                    sb += $"{looncomp.pc_eenheidoms}" + ";";
                    sb += "\r\n";
                }
            }

            // With an empty list, Content and AdminNr are left as the new object had them.
            if (!mainList.IsNullOrEmpty())
            {
                var content = sb.ToString();
                // The admin number comes from the first row in mainList's own order, not the
                // kl_debnr order used above. The transport button uses it to pick the
                // administration.
                data.AdminNr = mainList[0].af_codeuzk;
                data.Content = content;
            }
            return data;
        }

        /// <summary>
        /// Removes the selected rows from the shared list. The selection is cleared before the
        /// refresh so the grid re-reads the list without stale selected rows.
        /// </summary>
        void psbDelete_Click(object sender, EventArgs e)
        {
            var selList = grdMain.GetSelectedObjects<PlaatsingModel>(grvMain);
            if (!selList.IsNullOrEmpty())
            {
                foreach (var m in selList)
                    mainList.Remove(m);
                grvMain.ClearSelection();
                grdMain.RefreshDataSource();
            }
        }


        /// <summary>
        /// Only the Freepack case is handled. The transport button is shown only when the
        /// se_RegelTransport setting is on.
        /// </summary>
        void CheckControls()
        {
            if ((int)cmbFormaat.EditValue == exportType_Freepack)
            {
                mleInfo.Text = RegelneefStrings.FormExportPlaatsing_FreepackDesc;
                psbRegelTransport.Visible = AppClass.Instance.AppSet.se_RegelTransport;
            }
        }

        private void cmbFormaat_EditValueChanged(object sender, EventArgs e)
        {
            CheckControls();
        }

        private void FormExportPlaatsing_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saved so the constructor can preselect the same format the next time the form opens.
            AppClass.Instance.UserSet.us_exportplaatsingdefault = (int)cmbFormaat.EditValue;
        }

        private void psbHelp_Click(object sender, EventArgs e)
        {
            OF.ShowHelp(this.HelpTopic);
        }

        /// <summary>
        /// Sends the same text the file export builds, but to the administration whose af_code
        /// equals the AdminNr from the first list row. Nothing is sent when the list is empty,
        /// another format is selected, the text is blank or no administration matches.
        /// SingleOrDefault throws if more than one administration has that code.
        /// </summary>
        private async void psbRegelTransport_Click(object sender, EventArgs e)
        {
            bool proceed = true;
            if (mainList.Count == 0 || (int)cmbFormaat.EditValue != exportType_Freepack)
                proceed = false;

            if (proceed)
            {
                var caption = RegelneefStrings.FormExport_FreepackExport;
                var divRepo = AppRoot.Get<IDiversenRepo>();
                var data = await BuildFreePackUzk_143();
                if (data != null && data.Content.IsNotNullOrWhiteSpace())
                {
                    var model = new RegelTransModel() { TransportType = RegelTransType.UrenFreepack };
                    var adminList = await AppClass.Instance.AppLists.GetAdmList();
                    var adm = adminList.SingleOrDefault(m => m.af_code == data.AdminNr);
                    if (adm != null)
                    {
                        model.AdminKey = adm.af_guid;
                        // If a file already exists for this administration, its timestamp is
                        // shown, and answering No stops the send.
                        var check = await divRepo.RegelTransCheckFile(model);
                        if (check != null && check.FileExists)
                        {
                            var ms = string.Format(RegelneefStrings.RegelTrans_BestandVan_0_1_OverschrDoorgaan, check.ExistingTimestamp.ToString("dd-MM-yyyy HH:mm"), adm.codeoms);
                            proceed = OF.YesNoBox(psbRegelTransport.Text, ms, true);
                        }

                        if (proceed)
                        {
                            // The text is encoded with Encoding.Default, the same encoding used
                            // when writing the export file.
                            model.DocImage = Encoding.Default.GetBytes(data.Content);
                            var result = await divRepo.RegelTransCreateFile(model);
                            var msg = RegelneefStrings.RegelTrans_BestandVerstuurd + "\n" + "(" + adm.codeoms + ")";
                            OF.TaskbarNotifier(RegelneefStrings.RegelTrans_RegelTransportFreepack, msg, 5000);
                        }
                    }
                }
            }
        }
    }
}
