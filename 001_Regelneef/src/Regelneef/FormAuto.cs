/*
 * Shows a filterable grid of cars with their usage at a chosen moment. Filters cover plate, car
 * number, lessor name, branches, a sleeping-cars flag and a free-only flag. BeforeShow builds the
 * screen report definition, derives the grid columns from its field list and runs the first load.
 * GetData turns the filter controls into criteria, asks the repository for the list and merges the
 * result into the one list the grid is bound to. Search, Enter in a filter field, grid refresh
 * requests and report layout changes all lead back to GetData. Buttons and the Excel menu open
 * edit, new, delete, plan-list and export flows for the focused or selected cars.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Dynamic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegelneefShared;
using WelveVio;
using SoltaZa;
namespace Regelneef
{
    /// <summary>
    /// Also serves as a selection form. The grid's OurChoose event runs the edit handler and
    /// OurSelect runs the select handler, and BeforeShow switches the visible buttons by
    /// IsSelectForm.
    /// </summary>
    public class FormAuto : FormAppBase2
    {
        /// <summary>
        /// Bound once as the grid's DataSource in BeforeShow and never reassigned. GetData hands it
        /// to RefreshFromNewList with each new result, and HandleRefreshMessage edits its items in
        /// place.
        /// </summary>
        private List<AutoMetGebruikModel> mainList;
        private IAutoRepo repo;
        /// <summary>
        /// Screen report definition, created in BeforeShow and null before that. CreateColumns
        /// reads its field list and GetData passes its SortOrder to the repository, so neither may
        /// run before BeforeShow has built it.
        /// </summary>
        global::WelveVio.Rep rep;
        /// <summary>
        /// Set to the criteria of the last load, and only after the repository call returns, so a
        /// failing call leaves the previous value in place.
        /// </summary>
        private AutoRepoGetListMetGebruikCriteria latestCriteria;

        private GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbDelete;
        private OurButton psbNew;
        private OurButton psbEdit;
        private OurButton psbClose;
        private OurButton psbSelect;
        private ContextMenu mnuExcel;
        private MenuItem mniAutolijst;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private SearchButton psbSearch;
        private OurTextEdit sleAu_kenteken;
        private DevExpress.XtraEditors.LabelControl lblAu_kenteken;
        private OurTextEdit sleAu_autonr;
        private DevExpress.XtraEditors.LabelControl lblAu_autonr;
        private OurTextEdit sleAv_naam;
        private DevExpress.XtraEditors.LabelControl lblAv_naam;
        private MenuItem mniExportLijstOverigeKosten;
        private MenuItem mniExportLijstAutoStand;
        private DevExpress.XtraEditors.LabelControl label5;
        private OurDateEdit sleGebruikDatum;
        private OurButton psbPlanlijstAuto;
        private OurCheckBox chbInclusiefSlapend;
        private GridColumn gridColumnDummy;
        private CtrlFiliaal CtrlFiliaal;
        private DevExpress.XtraEditors.LabelControl lblFilialen;
        private MenuItem mniExportLijstAutoTotaleKosten;
        private OurCheckBox chbAlleenVrij;
        private ctrlRepController ctrlRepController;
        private OurButton psbHelp;
        private ctrlRepExcel ctrlRepExcel;
        private System.ComponentModel.IContainer components = null;

        public FormAuto()
        {
            // Must run first, because the lines below use grvMain.
            InitializeComponent();

            mainList = new List<AutoMetGebruikModel>();

            repo = AppRoot.Get<IAutoRepo>();
            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;
            
            base.UserPermString = "FORMAUTO";

            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // BeforeShow registers this form with the messenger for "ACTIE" messages;
                // unregistering here stops HandleRefreshMessage from being called on a disposed
                // form.
                Messenger.Default.Unregister(this);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; it also wires the events. The grid's refresh event runs GetData, each
        /// filter input's KeyDown runs KeyDownSearch, and OurBeforeShow runs BeforeShow.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Regelneef.FormAuto));
            grdMain = new WelveVio.OurXtraGrid();
            grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnDummy = new DevExpress.XtraGrid.Columns.GridColumn();
            psbDelete = new WelveVio.OurButton();
            psbNew = new WelveVio.OurButton();
            psbEdit = new WelveVio.OurButton();
            psbClose = new WelveVio.OurButton();
            psbSelect = new WelveVio.OurButton();
            mnuExcel = new ContextMenu();
            mniAutolijst = new MenuItem();
            mniExportLijstAutoStand = new MenuItem();
            mniExportLijstOverigeKosten = new MenuItem();
            mniExportLijstAutoTotaleKosten = new MenuItem();
            groupBox1 = new DevExpress.XtraEditors.GroupControl();
            psbHelp = new OurButton();
            ctrlRepController = new ctrlRepController();
            chbAlleenVrij = new WelveVio.OurCheckBox();
            CtrlFiliaal = new CtrlFiliaal();
            lblFilialen = new DevExpress.XtraEditors.LabelControl();
            chbInclusiefSlapend = new WelveVio.OurCheckBox();
            sleGebruikDatum = new WelveVio.OurDateEdit();
            label5 = new DevExpress.XtraEditors.LabelControl();
            sleAv_naam = new WelveVio.OurTextEdit();
            lblAv_naam = new DevExpress.XtraEditors.LabelControl();
            sleAu_autonr = new WelveVio.OurTextEdit();
            lblAu_autonr = new DevExpress.XtraEditors.LabelControl();
            psbSearch = new Regelneef.SearchButton();
            sleAu_kenteken = new WelveVio.OurTextEdit();
            lblAu_kenteken = new DevExpress.XtraEditors.LabelControl();
            psbPlanlijstAuto = new WelveVio.OurButton();
            ctrlRepExcel = new ctrlRepExcel();
            ((System.ComponentModel.ISupportInitialize)grdMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grvMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbDelete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbNew).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbClose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbSelect).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupBox1).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)psbHelp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chbAlleenVrij.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chbInclusiefSlapend.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleGebruikDatum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleGebruikDatum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleGebruikDatum.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAv_naam).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAv_naam.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAu_autonr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAu_autonr.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbSearch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAu_kenteken).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAu_kenteken.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbPlanlijstAuto).BeginInit();
            base.SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(grdMain, "grdMain");
            grdMain.CustomSortColumnNames = null;
            grdMain.MainView = grvMain;
            grdMain.Name = "grdMain";
            grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvMain });
            grdMain.OurChoose += psbEdit_Click;
            grdMain.OurSelect += psbSelect_Click;
            grdMain.OurDataRefresh += grdMain_OurDataRefresh;
            // 
            // grvMain
            // 
            grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumnDummy });
            grvMain.GridControl = grdMain;
            grvMain.Name = "grvMain";
            grvMain.OptionsView.ColumnAutoWidth = false;
            // 
            // gridColumnDummy
            // 
            resources.ApplyResources(gridColumnDummy, "gridColumnDummy");
            gridColumnDummy.Name = "gridColumnDummy";
            // 
            // psbDelete
            // 
            resources.ApplyResources(psbDelete, "psbDelete");
            psbDelete.Name = "psbDelete";
            psbDelete.Click += psbDelete_Click;
            // 
            // psbNew
            // 
            resources.ApplyResources(psbNew, "psbNew");
            psbNew.Name = "psbNew";
            psbNew.Click += psbNew_Click;
            // 
            // psbEdit
            // 
            resources.ApplyResources(psbEdit, "psbEdit");
            psbEdit.Name = "psbEdit";
            psbEdit.Click += psbEdit_Click;
            // 
            // psbClose
            // 
            resources.ApplyResources(psbClose, "psbClose");
            psbClose.Name = "psbClose";
            psbClose.Click += psbClose_Click;
            // 
            // psbSelect
            // 
            resources.ApplyResources(psbSelect, "psbSelect");
            psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
            psbSelect.Appearance.Options.UseFont = true;
            psbSelect.Name = "psbSelect";
            psbSelect.Click += psbSelect_Click;
            // 
            // mnuExcel
            // 
            mnuExcel.MenuItems.AddRange(new MenuItem[] { mniAutolijst, mniExportLijstAutoStand, mniExportLijstOverigeKosten, mniExportLijstAutoTotaleKosten });
            // 
            // mniAutolijst
            // 
            mniAutolijst.Index = 0;
            resources.ApplyResources(mniAutolijst, "mniAutolijst");
            mniAutolijst.Click += mniExportDetailOverzicht_Click;
            // 
            // mniExportLijstAutoStand
            // 
            mniExportLijstAutoStand.Index = 1;
            resources.ApplyResources(mniExportLijstAutoStand, "mniExportLijstAutoStand");
            mniExportLijstAutoStand.Click += mniExportLijstAutoStand_Click;
            // 
            // mniExportLijstOverigeKosten
            // 
            mniExportLijstOverigeKosten.Index = 2;
            resources.ApplyResources(mniExportLijstOverigeKosten, "mniExportLijstOverigeKosten");
            mniExportLijstOverigeKosten.Click += mniExportLijstOverigeKosten_Click;
            // 
            // mniExportLijstAutoTotaleKosten
            // 
            mniExportLijstAutoTotaleKosten.Index = 3;
            resources.ApplyResources(mniExportLijstAutoTotaleKosten, "mniExportLijstAutoTotaleKosten");
            mniExportLijstAutoTotaleKosten.Click += mniExportLijstAutoTotaleKosten_Click;
            // 
            // groupBox1
            // 
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
            groupBox1.Controls.Add(psbHelp);
            groupBox1.Controls.Add(ctrlRepController);
            groupBox1.Controls.Add(chbAlleenVrij);
            groupBox1.Controls.Add(CtrlFiliaal);
            groupBox1.Controls.Add(lblFilialen);
            groupBox1.Controls.Add(chbInclusiefSlapend);
            groupBox1.Controls.Add(sleGebruikDatum);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(sleAv_naam);
            groupBox1.Controls.Add(lblAv_naam);
            groupBox1.Controls.Add(sleAu_autonr);
            groupBox1.Controls.Add(lblAu_autonr);
            groupBox1.Controls.Add(psbSearch);
            groupBox1.Controls.Add(sleAu_kenteken);
            groupBox1.Controls.Add(lblAu_kenteken);
            groupBox1.Name = "groupBox1";
            // 
            // psbHelp
            // 
            resources.ApplyResources(psbHelp, "psbHelp");
            psbHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbHelp.ImageOptions.SvgImage")));
            psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentColorLight;
            psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            psbHelp.Name = "psbHelp";
            psbHelp.Click += psbHelp_Click;
            // 
            // ctrlRepController
            // 
            resources.ApplyResources(ctrlRepController, "ctrlRepController");
            ctrlRepController.Name = "ctrlRepController";
            ctrlRepController.Rep = null;
            ctrlRepController.OurRepChanged += ctrlRepController_OurRepChanged;
            // 
            // chbAlleenVrij
            // 
            chbAlleenVrij.BindByName = true;
            resources.ApplyResources(chbAlleenVrij, "chbAlleenVrij");
            chbAlleenVrij.Name = "chbAlleenVrij";
            chbAlleenVrij.Properties.Caption = resources.GetString("chbAlleenVrij.Properties.Caption");
            chbAlleenVrij.KeyDown += KeyDownSearch;
            // 
            // CtrlFiliaal
            // 
            resources.ApplyResources(CtrlFiliaal, "CtrlFiliaal");
            CtrlFiliaal.Name = "CtrlFiliaal";
            // 
            // lblFilialen
            // 
            resources.ApplyResources(lblFilialen, "lblFilialen");
            lblFilialen.Name = "lblFilialen";
            // 
            // chbInclusiefSlapend
            // 
            chbInclusiefSlapend.BindByName = true;
            resources.ApplyResources(chbInclusiefSlapend, "chbInclusiefSlapend");
            chbInclusiefSlapend.Name = "chbInclusiefSlapend";
            chbInclusiefSlapend.Properties.Caption = resources.GetString("chbInclusiefSlapend.Properties.Caption");
            chbInclusiefSlapend.KeyDown += KeyDownSearch;
            // 
            // sleGebruikDatum
            // 
            sleGebruikDatum.BindByName = true;
            resources.ApplyResources(sleGebruikDatum, "sleGebruikDatum");
            sleGebruikDatum.Name = "sleGebruikDatum";
            sleGebruikDatum.OurReadOnly = false;
            sleGebruikDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleGebruikDatum.Properties.Buttons")))) });
            sleGebruikDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            sleGebruikDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            sleGebruikDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleGebruikDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            sleGebruikDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleGebruikDatum.Properties.Mask.EditMask = resources.GetString("sleGebruikDatum.Properties.Mask.EditMask");
            sleGebruikDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleGebruikDatum.Properties.Mask.MaskType")));
            sleGebruikDatum.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleGebruikDatum.Properties.Mask.UseMaskAsDisplayFormat")));
            sleGebruikDatum.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            sleGebruikDatum.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            sleGebruikDatum.Properties.ShowWeekNumbers = true;
            sleGebruikDatum.KeyDown += KeyDownSearch;
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // sleAv_naam
            // 
            sleAv_naam.BindByName = true;
            resources.ApplyResources(sleAv_naam, "sleAv_naam");
            sleAv_naam.Name = "sleAv_naam";
            sleAv_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_naam.Properties.AutoHeight")));
            sleAv_naam.KeyDown += KeyDownSearch;
            // 
            // lblAv_naam
            // 
            resources.ApplyResources(lblAv_naam, "lblAv_naam");
            lblAv_naam.Name = "lblAv_naam";
            // 
            // sleAu_autonr
            // 
            sleAu_autonr.BindByName = true;
            resources.ApplyResources(sleAu_autonr, "sleAu_autonr");
            sleAu_autonr.Name = "sleAu_autonr";
            sleAu_autonr.Properties.AutoHeight = ((bool)(resources.GetObject("sleAu_autonr.Properties.AutoHeight")));
            sleAu_autonr.KeyDown += KeyDownSearch;
            // 
            // lblAu_autonr
            // 
            resources.ApplyResources(lblAu_autonr, "lblAu_autonr");
            lblAu_autonr.Name = "lblAu_autonr";
            // 
            // psbSearch
            // 
            resources.ApplyResources(psbSearch, "psbSearch");
            psbSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbSearch.ImageOptions.SvgImage")));
            psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentColorLight;
            psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            psbSearch.Name = "psbSearch";
            psbSearch.Click += psbSearch_Click;
            // 
            // sleAu_kenteken
            // 
            sleAu_kenteken.BindByName = true;
            resources.ApplyResources(sleAu_kenteken, "sleAu_kenteken");
            sleAu_kenteken.Name = "sleAu_kenteken";
            sleAu_kenteken.Properties.AutoHeight = ((bool)(resources.GetObject("sleAu_kenteken.Properties.AutoHeight")));
            sleAu_kenteken.KeyDown += KeyDownSearch;
            // 
            // lblAu_kenteken
            // 
            resources.ApplyResources(lblAu_kenteken, "lblAu_kenteken");
            lblAu_kenteken.Name = "lblAu_kenteken";
            // 
            // psbPlanlijstAuto
            // 
            resources.ApplyResources(psbPlanlijstAuto, "psbPlanlijstAuto");
            psbPlanlijstAuto.Name = "psbPlanlijstAuto";
            psbPlanlijstAuto.Click += psbPlanlijstAuto_Click;
            // 
            // ctrlRepExcel
            // 
            resources.ApplyResources(ctrlRepExcel, "ctrlRepExcel");
            ctrlRepExcel.Name = "ctrlRepExcel";
            ctrlRepExcel.Rep = null;
            ctrlRepExcel.OurClick += ctrlRepExcel_OurClick;
            // 
            // FormAuto
            // 
            AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            Controls.Add(ctrlRepExcel);
            Controls.Add(psbPlanlijstAuto);
            Controls.Add(groupBox1);
            Controls.Add(psbSelect);
            Controls.Add(psbClose);
            Controls.Add(psbDelete);
            Controls.Add(psbNew);
            Controls.Add(psbEdit);
            Controls.Add(grdMain);
            HelpTopic = "overzicht_autos.htm";
            Name = "FormAuto";
            OurBeforeShow += BeforeShow;
            ((System.ComponentModel.ISupportInitialize)grdMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)grvMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbDelete).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbNew).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbClose).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbSelect).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupBox1).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)psbHelp).EndInit();
            ((System.ComponentModel.ISupportInitialize)chbAlleenVrij.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chbInclusiefSlapend.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleGebruikDatum.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleGebruikDatum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleGebruikDatum).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleAv_naam.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleAv_naam).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleAu_autonr.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleAu_autonr).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbSearch).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleAu_kenteken.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleAu_kenteken).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbPlanlijstAuto).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Order matters here. The branch list is filled before GetData reads CheckedValueList, and
        /// rep is built before CreateColumns and GetData use it.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalAuto_LezenSchrijven());

            // psbDelete_Click sends the "AUTO" token after a successful delete, which is how a
            // deleted car reaches this grid.
            grdMain.RegisterForRefreshMessage("AUTO");
            grdMain.RegisterForRefreshMessage("AUTOVERHUUR");
            grdMain.RegisterForRefreshMessage("UZKAUTO");

            grdMain.DataSource = mainList;

            // Replaces the date-only design-time format with date plus time. The display format
            // and the edit mask use the same pattern so the shown text matches the editor.
            sleGebruikDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy  HH:mm";
            sleGebruikDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleGebruikDatum.Properties.Mask.EditMask = "dd-MM-yyyy  HH:mm";
            sleGebruikDatum.Size = new System.Drawing.Size(115, 22);

            // Fills in the current moment only when the field is empty, so a date preset through
            // the GebruikDatum setter before showing is kept.
            if (sleGebruikDatum.IsEmpty) sleGebruikDatum.EditValue = DateTime.Now;
            // Multi-selection is needed by the plan list and the Excel exports, which work on the
            // selected rows.
            grvMain.OptionsSelection.MultiSelect = true;

            // The Excel export in mniExportDetailOverzicht_Click uses the same report number with
            // the Excel type.
            rep = new global::WelveVio.Rep(11, RepTypeEnum.Scherm, false);
            rep.SetControl(ctrlRepController, ctrlRepExcel);

            AppFunctions.SetRepLanguage(rep);

            CreateColumns();

            await GetData();

            if (this.IsSelectForm)
            {
                Text = StringFactory.Selecteren(SoltaZaStrings.Auto);
                ctrlRepExcel.Visible = false;
            }
            else
            {
                Text = StringFactory.Overzicht(SoltaZaStrings.Autos);
                psbSelect.Visible = false;
            }

            // Matching Unregister is in Dispose.
            Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", new Action<OurRefreshMessage>(HandleRefreshMessage));

            if (!UserPermItem.Delete)
            {
                psbDelete.Visible = false;
            }

            if (!UserPermItem.Insert)
            {
                psbNew.Visible = false;
            }

            if (!UserPermItem.ViewOrEdit)
            {
                psbEdit.Visible = false;
            }

            // When the View flag is set, the edit button is relabelled to consult; it stays
            // visible only if ViewOrEdit is set.
            if (UserPermItem.View)
            {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
            }

            if (!AppClass.Instance.ExcelEnabled) ctrlRepExcel.Enabled = false;

        }

        /// <summary>
        /// Text filters are trimmed, so "  AB12 " is sent as "AB12". The list comes back already
        /// sorted by rep.SortOrder, because the sort order is passed to the repository.
        /// </summary>
        private async Task GetData()
        {
            var crit = new RegelneefShared.AutoRepoGetListMetGebruikCriteria();
            crit.GebruikDatum = sleGebruikDatum.DateTime;
            crit.InclSlapend = chbInclusiefSlapend.Checked;
            crit.FiliaalIds = CtrlFiliaal.CheckedValueList;
            crit.Kenteken = sleAu_kenteken.Text.Trim();
            crit.AutoNummer = sleAu_autonr.Text.Trim();
            crit.Verhuurder = sleAv_naam.Text.Trim();
            crit.AlleenVrij = chbAlleenVrij.Checked;
            crit.LangCode = RegelneefShared.LangCode.Current;

            var newList = await this.repo.GetListMetGebruik(crit, rep.SortOrder);

            grdMain.RefreshFromNewList(grvMain, mainList, newList);
            latestCriteria = crit;
        }

        /// <summary>
        /// Appends one column per report field, with VisibleIndex counting up from 0, so three
        /// fields get 0, 1 and 2. Existing columns are not removed, so a caller rebuilding the
        /// layout must clear first, as ctrlRepController_OurRepChanged does.
        /// </summary>
        private void CreateColumns()
        {
            int pos = 0;
            foreach (SoltaZa.RepFieldModel field in this.rep.RepFieldList)
            {
                GridColumn col = this.rep.RepGridColumn(field);
                col.VisibleIndex = pos++;
                this.grvMain.Columns.Add(col);
            }
        }

        private void psbNew_Click(object sender, System.EventArgs e)
        {
            FormAutoEdit fae = new FormAutoEdit();
            fae.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            fae.MainId = -1;
            fae.Show();

        }

        /// <summary>
        /// Checks the permission again because the grid's OurChoose event also leads here, even
        /// when the edit button is hidden.
        /// </summary>
        private async void psbEdit_Click(object sender, System.EventArgs e)
        {
            if (this.UserPermItem.ViewOrEdit)
            {
                var model = grdMain.GetFocusedObject(grvMain) as RegelneefShared.AutoMetGebruikModel;
                if (model != null)
                {
                    await FormAutoEdit.StartForm(model.au_id, this.CurrentScreen);
                }
            }
        }

        private void psbClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Asks for confirmation first. A successful delete reloads the list through the "AUTO"
        /// refresh message rather than editing mainList directly; a false result shows the failure
        /// notice.
        /// </summary>
        private async void psbDelete_Click(object sender, System.EventArgs e)
        {
            var model = grdMain.GetFocusedObject(grvMain) as RegelneefShared.AutoMetGebruikModel;

            if (model != null)
            {
                if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Auto), SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    if (await repo.Delete(model.au_id))
                        MessengerHelper.SendOurRefreshMessage("AUTO");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private void psbSelect_Click(object sender, System.EventArgs e)
        {
            AcceptSelection();
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// The export runs only when the new Excel report reports CancelledByUser as false.
        /// </summary>
        private void mniExportDetailOverzicht_Click(object sender, EventArgs e)
        {
            WelveVio.Rep repExcel = new global::WelveVio.Rep(11, RepTypeEnum.Excel, true);
            
            AppFunctions.SetRepLanguage(repExcel);

            if (!repExcel.CancelledByUser)
            {
                AutoExcel(repExcel);
            }
        }

        private void ctrlRepExcel_OurClick(object sender, EventArgs e)
        {
            var model = grdMain.GetFocusedObject(grvMain) as RegelneefShared.AutoMetGebruikModel;
            // The export menu opens at the cursor only when a row has focus.
            if (model != null) mnuExcel.Show(ctrlRepExcel, ctrlRepExcel.PointToClient(System.Windows.Forms.Cursor.Position));
        }

        private async void psbSearch_Click(object sender, EventArgs e)
        {

            await GetData();
        }

        /// <summary>
        /// Plates of the selected cars are sorted before joining, so B, A, C becomes A, B, C. The
        /// usage date becomes both the start and the end date, and cars are passed on only when
        /// something is selected.
        /// </summary>
        private void psbPlanlijstAuto_Click(object sender, EventArgs e)

        {
            var list = grdMain.GetSelectedObjects<RegelneefShared.AutoMetGebruikModel>(grvMain);
            string kentekenList = list.OrderBy(m => m.au_kenteken).Select(m => m.au_kenteken).ToInList();
            var autoIdList = list.Select(m => m.au_id).ToList();

            FormPlanlijstAuto newForm = new FormPlanlijstAuto();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            if (!sleGebruikDatum.IsEmpty)
            {
                newForm.StartDatum = sleGebruikDatum.DateTime;
                newForm.EindDatum = sleGebruikDatum.DateTime;
            }
            if (!autoIdList.IsNullOrEmpty()) newForm.SetAutos(kentekenList, autoIdList);
            newForm.Show();
        }

        /// <summary>
        /// Write-only setters let a caller preset the filters before the form is shown.
        /// </summary>
        public DateTime GebruikDatum
        {
            set
            {
                sleGebruikDatum.DateTime = value;
            }
        }

        public bool AlleenVrij
        {
            set
            {
                chbAlleenVrij.Checked = value;
            }
        }

        /// <summary>
        /// Exports the selected rows or all rows, depending on the report's ExcelExportRecords,
        /// sorted by the report's sort string. colIndex counts only the fields that are written:
        /// for fields VARCHAR, an unknown type and INT, the columns written are 1 and 2.
        /// </summary>
        private void AutoExcel(WelveVio.Rep repExcel)
        {
            int colIndex = 0;
            int aantalRows = 0;
            int pos = 2;

            string pad = "";
            bool ok = true;

            string fout = SoltaZa.StringFactory.OverzichtExcel(SoltaZaStrings.Autos);

            // A unique name in the user's temp folder keeps an earlier export that is still open
            // from blocking this one.
            pad = LibClass.Instance.TempPathUser + OF.GetUniqueFileName(LibClass.Instance.TempPathUser, repExcel.RepNameXls);

            using (new HourGlass())
            {
                List<AutoMetGebruikModel> list;
                if (repExcel.ExcelExportRecords == RepExcelExportRecords.Selected)
                    list = grdMain.GetSelectedObjects<AutoMetGebruikModel>(grvMain);
                else
                    list = grdMain.GetObjects<AutoMetGebruikModel>(grvMain);

                // SortOrder is a text expression, applied through Dynamic LINQ on the in-memory
                // list.
                list = list.AsQueryable().OrderBy(repExcel.SortOrder).ToList();

                // The data table is what RegisterGrouping and RepExcelColumn read from, so the
                // sorting above must happen first.
                DataTable tabel = DataHelper.ConvertToDataTable(list);

                repExcel.RegisterGrouping(tabel);

                Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
                Syncfusion.XlsIO.IWorkbook workBook = repExcel.CreateWorkbook(1, repExcel.RepModel);
                workBook.Version = Syncfusion.XlsIO.ExcelVersion.Excel2007;

                Syncfusion.XlsIO.IWorksheet workSheet = workBook.Worksheets[0];

                aantalRows = tabel.Rows.Count;

                foreach (var field in repExcel.RepFieldList)
                {
                    string ColumnName = field.bf_fieldname;

                    switch (field.bf_fieldtype)
                    {
                        case "VARCHAR": break;
                        case "VARCHARMULTI": break;
                        case "DATETIME": break;
                        case "DECIMAL": break;
                        case "INT": break;
                        default: continue; // De volgende kolom (field) in de dataset
                    }
                    colIndex++;
                    repExcel.RepExcelColumn(field, workSheet, colIndex, tabel, pos, aantalRows, ColumnName);
                }

                repExcel.SetPageSettings(workSheet, repExcel.RepModel, repExcel.RepName, "");

                try
                {
                    // A failed save, for example when a file of that name is open elsewhere, shows
                    // an error and skips opening the file.
                    workBook.SaveAs(pad);
                }
                catch (Exception)
                {
                    OF.ErrorBox(fout, string.Format(SoltaZaStrings.Bestand_0_NietGeschrevenWellichtGeopend, pad));
                    ok = false;
                }
                finally
                {
                    // Runs whether or not the save failed, so the workbook is closed on both
                    // paths.
                    workBook.Close();
                    Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
                }
                // On success the file is made read-only and then opened with the default program.
                if (ok)
                {
                    OF.MakeFileReadOnly(pad);
                    OF.LaunchFile(pad);
                }

            }
        }

        /// <summary>
        /// Enter in any filter field runs the search button's handler.
        /// </summary>
        private void KeyDownSearch(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) psbSearch.PerformClick();
        }

        /// <summary>
        /// Clears the columns before rebuilding them, because CreateColumns only appends. The data
        /// is reloaded so it follows the new report's sort order.
        /// </summary>
        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            grvMain.Columns.Clear();
            CreateColumns();
            await GetData();
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// This export and the two below ignore the focused row and act only on selected cars; with
        /// nothing selected they do nothing.
        /// </summary>
        private async void mniExportLijstOverigeKosten_Click(object sender, EventArgs e)
        {
            var list = grdMain.GetSelectedObjects<RegelneefShared.AutoMetGebruikModel>(grvMain);
            if (!list.IsNullOrEmpty())
            {
                var idList = list.Select(m => m.au_id).ToList();
                await ExcelReports.LijstOverigeKosten(idList);
            }
        }

        private async void mniExportLijstAutoStand_Click(object sender, EventArgs e)
        {
            var list = grdMain.GetSelectedObjects<RegelneefShared.AutoMetGebruikModel>(grvMain);
            if (!list.IsNullOrEmpty())
            {
                // The last chosen period is remembered in the user settings and prefilled here. It
                // is written back only when a selection is made.
                DateTime? date1 = AppClass.Instance.UserSet.us_autostand_startdat;
                DateTime? date2 = AppClass.Instance.UserSet.us_autostand_einddat;
                var newForm = new FormDateSelect();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                newForm.Text = mniExportLijstAutoStand.Text;
                if (date1.HasValue) newForm.Date1 = date1.Value;
                if (date2.HasValue) newForm.Date2 = date2.Value;
                newForm.Show();

                // The export runs only when the date form reports SelectionIsMade after Show
                // returns.
                if (newForm.SelectionIsMade)
                {
                    AppClass.Instance.UserSet.us_autostand_startdat = newForm.Date1;
                    AppClass.Instance.UserSet.us_autostand_einddat = newForm.Date2;
                    var idList = list.Select(m => m.au_id).ToList();
                    await ExcelReports.LijstAutoStand(idList, newForm.Date1, newForm.Date2);
                }
            }
        }

        private async void mniExportLijstAutoTotaleKosten_Click(object sender, EventArgs e)
        {
            var list = grdMain.GetSelectedObjects<RegelneefShared.AutoMetGebruikModel>(grvMain);
            if (!list.IsNullOrEmpty())
            {
                // Prefills the period from Jan 1 to Dec 31 of the current year.
                DateTime date1 = new DateTime(DateTime.Now.Year, 1, 1);
                DateTime date2 = new DateTime(DateTime.Now.Year, 12, 31);
                var newForm = new FormDateSelect();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                newForm.Text = mniExportLijstAutoTotaleKosten.Text;
                if (date1 != DateTime.MinValue) newForm.Date1 = date1;
                if (date2 != DateTime.MinValue) newForm.Date2 = date2;
                newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    var idList = list.Select(m => m.au_id).ToList();
                    await ExcelReports.LijstAutoTotaleKosten(idList, newForm.Date1, newForm.Date2);
                }
            }
        }

        #region refresh

        /// <summary>
        /// Updates the actions count in place for rows whose car id matches the message, instead of
        /// reloading the whole list. It does this only while a column bound to au_acties is shown,
        /// and refreshes the view once if any row changed.
        /// </summary>
        void HandleRefreshMessage(OurRefreshMessage msg)
        {
            if (msg.Token.Equals("ACTIE"))
            {
                if (msg.Info is RegelneefShared.ActieRefreshNotifyModel)
                {
                    var notify = (RegelneefShared.ActieRefreshNotifyModel)msg.Info;
                    if (notify?.AutoId != null)
                    {
                        if (grvMain.Columns.Any(m => m.FieldName == "au_acties"))
                        {
                            bool itemWasChanged = false;
                            foreach (var bestelling in this.mainList)
                            {
                                if (bestelling.au_id.Equals(notify.AutoId))
                                {
                                    bestelling.au_acties = notify.ActieCount;
                                    itemWasChanged = true;
                                }
                            }
                            if (itemWasChanged) this.grvMain.RefreshData();
                        }
                    }
                }
            }
        }

        #endregion


        private void psbHelp_Click(object sender, EventArgs e)
        {
            OF.ShowHelp(this.HelpTopic);
        }
    }
}
