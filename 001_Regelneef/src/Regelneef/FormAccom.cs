/*
 * Shows the accommodations list with their occupancy on a chosen date, filtered by branches,
 * postcode radius and whether dormant accommodations are included, and doubles as a selection
 * form. BeforeShow sets things up in a fixed order: it fills the branch control, binds the grid to
 * mainList, and creates the report definition whose field list drives the grid columns and whose
 * sort order drives the query. It then loads data and subscribes to "ACTIE" messages. The search
 * button, grid refresh requests and report changes all reload through GetData. Other buttons open
 * the edit and planning forms, delete a row, or export the grid rows to an Excel workbook built
 * from a second report instance.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Dynamic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    /// <summary>
    /// Deze klasse geeft een gebruiker de mogelijkheid om een selectie te maken van allle accommodaties in de database.
    /// Deze accommodaties worden getoond, waarbij het mogelijk is om via het systeem sorteerorde te sorteren.
    /// </summary>
    public class FormAccom : FormAppBase2
    {
        #region Private Fields
        /// <summary>
        /// Bound once as the grid's DataSource in BeforeShow; GetData passes it to
        /// RefreshFromNewList, and HandleRefreshMessage edits its items directly.
        /// </summary>
        private List<AccomMetGebruikModel> mainList;
        private IAccomRepo repo;
        private AccomRepoGetListMetGebruikCriteria latestCriteria;
        /// <summary>
        /// Created in BeforeShow, so CreateColumns and GetData, which both read it, must not run
        /// before that.
        /// </summary>
        private Rep rep;
        private GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private SearchButton psbSearch;
        private DevExpress.XtraEditors.LabelControl label1;
        private OurDateEdit sleBezetting;
        private OurCheckBox chbInclusiefSlapend;
        private GridColumn gridColumnDummy;
        private CtrlFiliaal CtrlFiliaal;
        private DevExpress.XtraEditors.LabelControl lblFilialen;
        private OurButton psbPlanlijstAccom;
        private ctrlRepController ctrlRepController;
        private OurComboBoxEdit cmbPostCodeStraal;
        private OurTextEdit slePostcode;
        private OurButton psbHelp;
        private ctrlRepExcel ctrlRepExcel;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor and Dispose
        /// <summary>
        /// Constructor
        /// </summary>
        public FormAccom()
        {
            InitializeComponent();

            mainList = new List<AccomMetGebruikModel>();

            // het opvragen van het repository object gebeurt uit overwegingen van deze klasse af gescheiden te zijn
            repo = AppRoot.Get<IAccomRepo>();

            // Grid defaults are applied before grvMain is handed to the base form as its selection
            // view.
            AppClass.Instance.SetGridDefaults(grvMain);
            this.GridViewForSelection = grvMain;
            // Permission key for this screen; BeforeShow and the edit handlers read the resulting
            // UserPermItem.
            this.UserPermString = "FORMACCOM";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // Unregistering here means a closed form no longer receives "ACTIE" messages.
                Messenger.Default.Unregister(this);
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Forms Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAccom));
            DevExpress.XtraEditors.LabelControl label28;
            DevExpress.XtraEditors.LabelControl label27;
            grdMain = new OurXtraGrid();
            grvMain = new GridView();
            gridColumnDummy = new GridColumn();
            psbEdit = new OurButton();
            psbNew = new OurButton();
            psbDelete = new OurButton();
            psbClose = new OurButton();
            psbSelect = new OurButton();
            groupBox1 = new DevExpress.XtraEditors.GroupControl();
            psbHelp = new OurButton();
            cmbPostCodeStraal = new OurComboBoxEdit();
            label28 = new DevExpress.XtraEditors.LabelControl();
            slePostcode = new OurTextEdit();
            label27 = new DevExpress.XtraEditors.LabelControl();
            ctrlRepController = new ctrlRepController();
            CtrlFiliaal = new CtrlFiliaal();
            lblFilialen = new DevExpress.XtraEditors.LabelControl();
            chbInclusiefSlapend = new OurCheckBox();
            sleBezetting = new OurDateEdit();
            psbSearch = new SearchButton();
            label1 = new DevExpress.XtraEditors.LabelControl();
            psbPlanlijstAccom = new OurButton();
            ctrlRepExcel = new ctrlRepExcel();
            ((System.ComponentModel.ISupportInitialize)grdMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grvMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbNew).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbDelete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbClose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbSelect).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupBox1).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)psbHelp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbPostCodeStraal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbPostCodeStraal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slePostcode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slePostcode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chbInclusiefSlapend.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleBezetting.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleBezetting.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleBezetting).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbSearch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbPlanlijstAccom).BeginInit();
            SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(grdMain, "grdMain");
            grdMain.CustomSortColumnNames = null;
            grdMain.MainView = grvMain;
            grdMain.Name = "grdMain";
            grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvMain });
            grdMain.OurChoose += grdMain_OurChoose;
            grdMain.OurSelect += psbSelect_Click;
            grdMain.OurDataRefresh += grdMain_OurDataRefresh;
            // 
            // grvMain
            // 
            grvMain.Columns.AddRange(new GridColumn[] { gridColumnDummy });
            grvMain.GridControl = grdMain;
            grvMain.Name = "grvMain";
            grvMain.OptionsView.ColumnAutoWidth = false;
            grvMain.RowCellStyle += grvMain_RowCellStyle;
            // 
            // gridColumnDummy
            // 
            resources.ApplyResources(gridColumnDummy, "gridColumnDummy");
            gridColumnDummy.Name = "gridColumnDummy";
            // 
            // psbEdit
            // 
            resources.ApplyResources(psbEdit, "psbEdit");
            psbEdit.Name = "psbEdit";
            psbEdit.Click += psbEdit_Click;
            // 
            // psbNew
            // 
            resources.ApplyResources(psbNew, "psbNew");
            psbNew.Name = "psbNew";
            psbNew.Click += psbNew_ClickAsync;
            // 
            // psbDelete
            // 
            resources.ApplyResources(psbDelete, "psbDelete");
            psbDelete.Name = "psbDelete";
            psbDelete.Click += psbDelete_Click;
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
            psbSelect.Appearance.Font = (System.Drawing.Font)resources.GetObject("psbSelect.Appearance.Font");
            psbSelect.Appearance.Options.UseFont = true;
            psbSelect.Name = "psbSelect";
            psbSelect.Click += psbSelect_Click;
            // 
            // groupBox1
            // 
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
            groupBox1.Controls.Add(psbHelp);
            groupBox1.Controls.Add(cmbPostCodeStraal);
            groupBox1.Controls.Add(label28);
            groupBox1.Controls.Add(slePostcode);
            groupBox1.Controls.Add(label27);
            groupBox1.Controls.Add(ctrlRepController);
            groupBox1.Controls.Add(CtrlFiliaal);
            groupBox1.Controls.Add(lblFilialen);
            groupBox1.Controls.Add(chbInclusiefSlapend);
            groupBox1.Controls.Add(sleBezetting);
            groupBox1.Controls.Add(psbSearch);
            groupBox1.Controls.Add(label1);
            groupBox1.Name = "groupBox1";
            // 
            // psbHelp
            // 
            resources.ApplyResources(psbHelp, "psbHelp");
            psbHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbHelp.ImageOptions.SvgImage");
            psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            psbHelp.Name = "psbHelp";
            psbHelp.Click += psbHelp_Click;
            // 
            // cmbPostCodeStraal
            // 
            cmbPostCodeStraal.BindByName = true;
            resources.ApplyResources(cmbPostCodeStraal, "cmbPostCodeStraal");
            cmbPostCodeStraal.Name = "cmbPostCodeStraal";
            cmbPostCodeStraal.Properties.AutoHeight = (bool)resources.GetObject("cmbPostCodeStraal.Properties.AutoHeight");
            cmbPostCodeStraal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbPostCodeStraal.Properties.Buttons")) });
            cmbPostCodeStraal.Properties.DropDownRows = 15;
            cmbPostCodeStraal.Properties.Items.AddRange(new object[] { resources.GetString("cmbPostCodeStraal.Properties.Items"), resources.GetString("cmbPostCodeStraal.Properties.Items1"), resources.GetString("cmbPostCodeStraal.Properties.Items2"), resources.GetString("cmbPostCodeStraal.Properties.Items3"), resources.GetString("cmbPostCodeStraal.Properties.Items4"), resources.GetString("cmbPostCodeStraal.Properties.Items5"), resources.GetString("cmbPostCodeStraal.Properties.Items6"), resources.GetString("cmbPostCodeStraal.Properties.Items7"), resources.GetString("cmbPostCodeStraal.Properties.Items8"), resources.GetString("cmbPostCodeStraal.Properties.Items9"), resources.GetString("cmbPostCodeStraal.Properties.Items10"), resources.GetString("cmbPostCodeStraal.Properties.Items11"), resources.GetString("cmbPostCodeStraal.Properties.Items12"), resources.GetString("cmbPostCodeStraal.Properties.Items13"), resources.GetString("cmbPostCodeStraal.Properties.Items14") });
            cmbPostCodeStraal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbPostCodeStraal.KeyDown += KeyDownZoeken;
            // 
            // label28
            // 
            resources.ApplyResources(label28, "label28");
            label28.Name = "label28";
            // 
            // slePostcode
            // 
            slePostcode.BindByName = false;
            resources.ApplyResources(slePostcode, "slePostcode");
            slePostcode.Name = "slePostcode";
            slePostcode.Properties.AutoHeight = (bool)resources.GetObject("slePostcode.Properties.AutoHeight");
            slePostcode.Properties.Mask.EditMask = resources.GetString("slePostcode.Properties.Mask.EditMask");
            slePostcode.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("slePostcode.Properties.Mask.MaskType");
            slePostcode.KeyDown += KeyDownZoeken;
            // 
            // label27
            // 
            resources.ApplyResources(label27, "label27");
            label27.Name = "label27";
            // 
            // ctrlRepController
            // 
            resources.ApplyResources(ctrlRepController, "ctrlRepController");
            ctrlRepController.Name = "ctrlRepController";
            ctrlRepController.Rep = null;
            ctrlRepController.OurRepChanged += ctrlRepController_OurRepChanged;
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
            chbInclusiefSlapend.KeyDown += KeyDownZoeken;
            // 
            // sleBezetting
            // 
            sleBezetting.BindByName = false;
            resources.ApplyResources(sleBezetting, "sleBezetting");
            sleBezetting.Name = "sleBezetting";
            sleBezetting.OurReadOnly = false;
            sleBezetting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("sleBezetting.Properties.Buttons")) });
            sleBezetting.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            sleBezetting.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            sleBezetting.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleBezetting.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            sleBezetting.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleBezetting.Properties.Mask.EditMask = resources.GetString("sleBezetting.Properties.Mask.EditMask");
            sleBezetting.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleBezetting.Properties.Mask.MaskType");
            sleBezetting.Properties.MaxDate = new DateTime(2079, 1, 1, 0, 0, 0, 0);
            sleBezetting.Properties.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            sleBezetting.Properties.ShowWeekNumbers = true;
            sleBezetting.KeyDown += KeyDownZoeken;
            // 
            // psbSearch
            // 
            resources.ApplyResources(psbSearch, "psbSearch");
            psbSearch.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbSearch.ImageOptions.SvgImage");
            psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            psbSearch.Name = "psbSearch";
            psbSearch.Click += psbSearch_Click;
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // psbPlanlijstAccom
            // 
            resources.ApplyResources(psbPlanlijstAccom, "psbPlanlijstAccom");
            psbPlanlijstAccom.Name = "psbPlanlijstAccom";
            psbPlanlijstAccom.Click += psbPlanlijstAccom_ClickAsync;
            // 
            // ctrlRepExcel
            // 
            resources.ApplyResources(ctrlRepExcel, "ctrlRepExcel");
            ctrlRepExcel.Name = "ctrlRepExcel";
            ctrlRepExcel.Rep = null;
            ctrlRepExcel.OurClick += ctrlRepExcel_OurClick;
            // 
            // FormAccom
            // 
            AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            Controls.Add(ctrlRepExcel);
            Controls.Add(psbPlanlijstAccom);
            Controls.Add(groupBox1);
            Controls.Add(psbSelect);
            Controls.Add(psbClose);
            Controls.Add(psbDelete);
            Controls.Add(psbNew);
            Controls.Add(psbEdit);
            Controls.Add(grdMain);
            HelpTopic = "overzicht_accommodaties.htm";
            Name = "FormAccom";
            OurBeforeShow += BeforeShow;
            ((System.ComponentModel.ISupportInitialize)grdMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)grvMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbNew).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbDelete).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbClose).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbSelect).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupBox1).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)psbHelp).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbPostCodeStraal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbPostCodeStraal).EndInit();
            ((System.ComponentModel.ISupportInitialize)slePostcode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)slePostcode).EndInit();
            ((System.ComponentModel.ISupportInitialize)chbInclusiefSlapend.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleBezetting.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleBezetting.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleBezetting).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbSearch).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbPlanlijstAccom).EndInit();
            ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Runs before the form is shown. Each later step depends on an earlier one: rep must exist
        /// before CreateColumns and GetData, and the date must be set before GetData reads it into
        /// the criteria.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            // De filialen ook opnieuw bepalen, zodat het scherm up to date is
            this.CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalAccom_LezenSchrijven());

            // psbDelete_Click sends an "ACCOM" refresh message after a successful delete; this
            // registers the grid for that token and for "ACCOMHUUR".
            this.grdMain.RegisterForRefreshMessage("ACCOM");
            this.grdMain.RegisterForRefreshMessage("ACCOMHUUR");
            this.grdMain.DataSource = mainList;
            // Defaults the occupancy date to today with the time stripped, so the first load uses
            // today's occupancy.
            sleBezetting.DateTime = DateTime.Now.Date;

            // Uses the same report number 12 as the Excel export in ctrlRepExcel_OurClick, but as
            // the overview type.
            rep = new Rep(12, RepTypeEnum.Overzicht, false);
            // Links the report to the report controller and Excel controls; changing the report in
            // the controller raises OurRepChanged, which rebuilds the columns.
            rep.SetControl(this.ctrlRepController, this.ctrlRepExcel);
            AppFunctions.SetRepLanguage(rep);

            CreateColumns();

            // De gegevens voor dit overzicht ophalen
            await GetData();

            // Subscribed only after the first GetData, so mainList is already filled when an
            // "ACTIE" message updates action counts; Dispose removes the subscription.
            WelveVio.Messenger.Default.Register<WelveVio.OurRefreshMessage>(this, "ACTIE",
                (msg) =>
                {
                    HandleRefreshMessage(msg);
                });

            // In selection mode the planning button is hidden; otherwise the select button is
            // hidden, so only one of the two is ever visible.
            if (this.IsSelectForm)
            {
                this.Text = SoltaZa.StringFactory.Selecteren(SoltaZaStrings.Accommodatie);
                psbPlanlijstAccom.Visible = false;
            }
            else
            {
                this.Text = SoltaZa.StringFactory.Overzicht(SoltaZa.SoltaZaStrings.Accommodaties);
                psbSelect.Visible = false;
            }

            if (!this.UserPermItem.Delete)
            {
                psbDelete.Visible = false;
            }
            if (!this.UserPermItem.Insert)
            {
                psbNew.Visible = false;
            }

            if (!this.UserPermItem.ViewOrEdit)
            {
                psbEdit.Visible = false;
            }
            // Checked separately from ViewOrEdit: a user with View rights keeps the edit button,
            // but its caption changes to the consult text.
            if (this.UserPermItem.View)
            {
                psbEdit.Text = SoltaZa.SoltaZaStrings.Raadplegen;
            }

            // When Excel is disabled for the application, the export control stays visible but
            // cannot be used.
            if (!AppClass.Instance.ExcelEnabled) this.ctrlRepExcel.Enabled = false;
        }

        /// <summary>
        /// De gegevens voor dit overzicht ophalen
        /// </summary>
        private async Task GetData()
        {
            // De selectiecriteria samenstellen, op basis van de opgegeven gegevens
            AccomRepoGetListMetGebruikCriteria crit = new AccomRepoGetListMetGebruikCriteria();
            // Only the date part is sent, so any time entered in the editor has no effect on the
            // query.
            crit.GebruikDatum = sleBezetting.DateTime.Date;
            crit.InclSlapend = chbInclusiefSlapend.Checked;
            crit.FiliaalIds = CtrlFiliaal.CheckedValueList;
            crit.LangCode = LangCode.Current;
            // The postcode is trimmed, so surrounding spaces typed in the masked editor are not
            // sent.
            crit.Postcode = slePostcode.Text.Trim();
            // The radius comes from the selected combo text, which is converted to an integer by
            // OF.ConvertToInt32.
            crit.PostcodeRange = OF.ConvertToInt32(cmbPostCodeStraal.Text);

            // Lijst vullen
            List<AccomMetGebruikModel> newList = await this.repo.GetListMetGebruik(crit, rep.SortOrder);
            // The grid's bound mainList and the freshly fetched list are handed over together, so
            // the grid keeps its binding to mainList.
            grdMain.RefreshFromNewList(grvMain, mainList, newList);

            // nu de data volledig is opgehaald kan de criteria in een instantievariable worden opgeslagen, zodat
            // deze criteria altijd bij de actuele data hoort
            latestCriteria = crit;
        }

        /// <summary>
        /// De gridcolumns creeren op basis van de report-instellingen, afhankelijk van de gewenste velden
        /// </summary>
        private void CreateColumns()
        {
            // Columns get visible indexes 0, 1, 2… in the order of the report's field list; for
            // example, a third field gets VisibleIndex 2.
            int colExprPos = 0;
            foreach (RepFieldModel field in rep.RepFieldList)
            {
                GridColumn c = rep.RepGridColumn(field);
                c.VisibleIndex = colExprPos++;
                grvMain.Columns.Add(c);

                // Only the occupancy column gets custom progress-bar settings;
                // grvMain_RowCellStyle later colors it per row.
                if (c.FieldName == "bezettingperc")
                {
                    if (c.ColumnEdit is RepositoryItemProgressBar progEdit)
                    {
                        // The "%" sign is quoted as a literal, so the stored bezettingperc is shown
                        // as is, without being multiplied by 100.
                        progEdit.DisplayFormat.FormatString = "#.0'%'";
                        // Numeric format: for example, a stored 87.5 is displayed as "87.5%", and
                        // 100 as "100.0%".
                        progEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        progEdit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
                        progEdit.LookAndFeel.UseDefaultLookAndFeel = false;
                        progEdit.PercentView = false;
                        // Draws the bar as separate blocks; its colors are set per cell in
                        // grvMain_RowCellStyle.
                        progEdit.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
                    }
                }
            }
        }

        /// <summary>
        /// Start het editscherm van een accomodatie zodat een nieuwe accommodatie kan worden aangemaakt.
        /// </summary>
        private async void psbNew_ClickAsync(object sender, EventArgs e)
        {
            FormAccomEdit newForm = new FormAccomEdit();
            // The edit form opens inside the application shell, attached to this form's current
            // screen.
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            newForm.MainId = -1; // Dit is een nieuwe record
            await newForm.Show();
        }

        /// <summary>
        /// Start het editscherm met de geselecteerde accommodatie in het beeldscherm.
        /// </summary>
        private async void psbEdit_Click(object sender, EventArgs e)
        {
            // The permission is checked again here because grdMain_OurChoose is the other route to
            // editing and applies the same rule.
            if (this.UserPermItem.ViewOrEdit)
            {
                // Nothing happens when no row has focus.
                if (grdMain.GetFocusedObject(grvMain) is AccomMetGebruikModel model)
                {
                    await FormAccomEdit.StartForm(model.ac_id, this.CurrentScreen);
                }
            }
        }

        /// <summary>
        /// Sluit dit scherm.
        /// </summary>
        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// De geselecteerde records overnemen en het formulier sluit zich daarna.
        /// </summary>
        private void psbSelect_Click(object sender, EventArgs e)
        {
            // Also reached from the grid's OurSelect event, so selecting in the grid and pressing
            // the button behave the same.
            this.AcceptSelection();
        }

        /// <summary>
        /// De geselecteerde accommodatie verwijderen.
        /// </summary>
        private async void psbDelete_Click(object sender, EventArgs e)
        {
            // Works on the focused row only, even when several rows are selected.
            if (grdMain.GetFocusedObject(grvMain) is AccomMetGebruikModel model)
            {
                if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Accommodatie), SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // On success the row is not removed locally; the "ACCOM" message makes the
                    // registered grid reload. On failure only an information message is shown.
                    if (await this.repo.Delete(model.ac_id))
                        MessengerHelper.SendOurRefreshMessage("ACCOM");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        /// <summary>
        /// Gegevens opnieuw ophalen vanuit de database.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// Gegevens opnieuw ophalen vanuit de database.
        /// </summary>
        private async void psbSearch_Click(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// de gegevens naar excel sturen
        /// </summary>
        private void ctrlRepExcel_OurClick(object sender, EventArgs e)
        {
            // A separate Excel-type report is created for each export; the export is skipped when
            // its CancelledByUser flag is set right after construction.
            Rep repExcel = new Rep(12, RepTypeEnum.Excel, true);
            AppFunctions.SetRepLanguage(repExcel);
            if (!repExcel.CancelledByUser)
            {
                AccomExcel(repExcel);
            }
        }
        
        // Overzicht naar Excel sturen
        private void AccomExcel(WelveVio.Rep repExcel)
        {
            int veldenCount = 0;
            int recCount = 0;
            // Passed to RepExcelColumn as the first row used for each column's data.
            int rowStart = 2;
            string fileName = "";
            bool success = true;

            string methodName = StringFactory.OverzichtExcel(SoltaZaStrings.Accommodaties);
            // The file name is made unique within the user's temp folder, so repeated exports do
            // not overwrite each other.
            fileName = LibClass.Instance.TempPathUser + OF.GetUniqueFileName(LibClass.Instance.TempPathUser, repExcel.RepNameXls);

            using (new HourGlass())
            {
                List<AccomMetGebruikModel> source;
                // The report's export setting decides between exporting only the selected grid
                // rows or all rows in the grid view.
                if (repExcel.ExcelExportRecords == RepExcelExportRecords.Geselecteerde)
                {
                    source = this.grdMain.GetSelectedObjects<AccomMetGebruikModel>(this.grvMain);
                }
                else
                {
                    source = this.grdMain.GetObjects<AccomMetGebruikModel>(this.grvMain);
                }
                // System.Linq.Dynamic sorts by the report's sort-order string, so the export order
                // follows the Excel report's sort order, not the grid's current order.
                source = source.AsQueryable().OrderBy(repExcel.SortOrder).ToList();

                DataTable table = DataHelper.ConvertToDataTable(source);
                repExcel.RegisterGrouping(table);

                ExcelUtils.ThrowNotSavedOnDestroy = false; // zowel ExcelUtils als IWorkbook bevatten ThrowNotSaaveOnDestroy; ik wil hier de false zien staan
                IWorkbook workbook = repExcel.CreateWorkbook(1, repExcel.RepModel);
                // Saves in the Excel 2007 workbook format.
                workbook.Version = ExcelVersion.Excel2007;
                IWorksheet worksheet = workbook.Worksheets[0];

                // Het aantal records bepalen
                recCount = table.Rows.Count;

                // We laten alle velden achter elkaar zien in de rij
                foreach (RepFieldModel repField in repExcel.RepFieldList)
                {
                    string fieldColumnMap = repField.bf_fieldname;

                    // Bepalen welk type veld het is, dan kan er beter bepaald worden wat er in moet
                    switch (repField.bf_fieldtype)
                    {
                        case "VARCHAR":
                        case "DATETIME":
                        case "DECIMAL":
                        case "INT":
                            break;
                        default:
                            // Het type niet ondersteunen
                            continue;
                    }

                    veldenCount++;
                    repExcel.RepExcelColumn(repField, worksheet, veldenCount, table, rowStart, recCount, fieldColumnMap);

                }

                // Paginaopmaak setten, met name voor landscape/portrait
                repExcel.SetPageSettings(worksheet, repExcel.RepModel, repExcel.RepName, "");

                // We slaan nu het bestand op in de Save Map
                try
                {
                    // A save error, for example from the file being locked, is caught and reported
                    // with the file name, and success is cleared so the file is not opened.
                    workbook.SaveAs(fileName);
                }
                catch (Exception)
                {
                    OF.ErrorBox(methodName, string.Format(SoltaZaStrings.Bestand_0_NietGeschrevenWellichtGeopend, fileName));
                    success = false;
                }
                finally
                {
                    // We sluiten het bestand
                    workbook.Close();
                    // The flag is reset after Close on both the success and the failure path.
                    ExcelUtils.ThrowNotSavedOnDestroy = false;
                }

                // We openen het bestand
                if (success)
                {
                    // File op Readonly zetten
                    OF.MakeFileReadOnly(fileName);

                    OF.LaunchFile(fileName);
                }

            }
        }

        /// <summary>
        /// Start het formulier planlijst accommodatie voor de geselecteerde accommodatie.
        /// </summary>
        private async void psbPlanlijstAccom_ClickAsync(object sender, EventArgs e)
        {
            if (grdMain.GetFocusedObject(grvMain) is AccomMetGebruikModel model)
            {
                FormPlanlijstAccom newForm = new FormPlanlijstAccom();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                // With a date filled in, the planning form opens for that single day, with the
                // start and end dates equal; with no date, the form's own defaults are kept.
                if (!sleBezetting.IsEmpty)
                {
                    newForm.StartDatum = sleBezetting.DateTime;
                    newForm.EindDatum = sleBezetting.DateTime;
                }
                newForm.SetAccom(model.ac_id, model.ac_naam);
                await newForm.Show();
            }
        }

        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            // The old columns are cleared first so that CreateColumns does not add duplicates.
            // Data is reloaded afterwards because the new report may use other fields and another
            // sort order.
            grvMain.Columns.Clear();
            CreateColumns();
            await GetData();
            Application.DoEvents();
        }

        /// <summary>
        /// De gebruiker kan op iedere plek op het scherm op return drukken om te zoeken
        /// </summary>
        private void KeyDownZoeken(object sender, KeyEventArgs e)
        {
            // Wired to the postcode, radius, dormant and date editors, so pressing Enter in any of
            // them runs the same search as the button.
            if (e.KeyCode == Keys.Return) psbSearch.PerformClick();
        }

        /// <summary>
        /// Colors the occupancy column by value: 0 gives red text, and the bar becomes orange below
        /// 100, green at exactly 100 and blue above 100. For example, 75 is orange and 120 is blue.
        /// </summary>
        private void grvMain_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "bezettingperc")
            {
                if (grvMain.GetRow(e.RowHandle) is AccomMetGebruikModel r)
                {
                    // This is the column's single ColumnEdit object, so its colors are set again
                    // each time a cell in this column is styled.
                    RepositoryItemProgressBar prog = e.Column.ColumnEdit as RepositoryItemProgressBar;

                    if (r.bezettingperc == 0)
                    {
                        e.Appearance.ForeColor = Color.FromArgb(186, 60, 60); // rood
                    }
                    else if (r.bezettingperc < 100)
                    {
                        prog.StartColor = prog.EndColor = Color.Orange;
                    }
                    else if (r.bezettingperc == 100)
                    {
                        prog.StartColor = prog.EndColor = Color.FromArgb(107, 195, 88); // groen
                    }
                    else
                    {
                        prog.StartColor = prog.EndColor = Color.FromArgb(78, 106, 186); // blauw
                    }
                }
            }
        }

        /// <summary>
        /// Een nieuw bericht van het verzenden is binnengekomen dat van invloed kan zijn op dit overzicht.
        /// </summary>
        private void HandleRefreshMessage(OurRefreshMessage msg)
        {
            if (msg.Token.Equals("ACTIE"))
            {
                if (msg.Info is ActieRefreshNotifyModel notify)
                {
                    // Messages without an accommodation id are ignored.
                    if (notify?.AccomId != null)
                    {
                        // Counts are updated only when the actions column is shown. The matching
                        // items in mainList are changed in place and the grid is redrawn, without
                        // a new database query.
                        if (grvMain.Columns.Any(m => m.FieldName == "ac_acties"))
                        {
                            bool refresh = false;
                            // Aantal acties voor dit accommodatie bijwerken
                            foreach (AccomMetGebruikModel a in mainList)
                            {
                                if (a.ac_id.Equals(notify.AccomId))
                                {
                                    a.ac_acties = notify.ActieCount;
                                    refresh = true;
                                }
                            }

                            // Als dat bijgewerkt is het grid refreshen
                            if (refresh)
                                grvMain.RefreshData();
                        }
                    }
                }
            }
        }

        private void psbHelp_Click(object sender, EventArgs e)
        {
            // Opens the help topic set for this form in InitializeComponent.
            OF.ShowHelp(HelpTopic);
        }
        
        /// <summary>
        /// Eventhandler bij het dubbelklikken op een regel in het grid.
        /// </summary>
        private async void grdMain_OurChoose(object sender, EventArgs e)
        {
            if (this.UserPermItem.ViewOrEdit)
            {
                if (grdMain.GetFocusedObject(grvMain) is AccomMetGebruikModel model)
                {
                    // Bij het klikken op de opmerkingenkolom direct het tabblad opmerkingen openen
                    FormAccomEdit.TabConst tab = FormAccomEdit.TabConst.Default;
                    // With no focused column, the edit form opens on its default tab.
                    if (grvMain.FocusedColumn != null)
                    {
                        if (grvMain.FocusedColumn.FieldName.Equals("accomopmpresent"))
                        {
                            tab = FormAccomEdit.TabConst.TabOpmerk;
                        }
                    }

                    await FormAccomEdit.StartForm(model.ac_id, this.CurrentScreen, tab);
                }
            }
        }
    }
}
