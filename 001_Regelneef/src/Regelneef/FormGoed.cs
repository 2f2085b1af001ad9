/*
 * Shows a grid of lendable goods with their usage at a chosen moment, filtered by goods kind and a
 * checkbox that includes "slapend" items. BeforeShow binds the grid to mainList and sets up the
 * date editor, the kind lookup, the title and which buttons are visible by permission. GetData
 * reads the filter controls into a criteria object, queries IGoedRepo and merges the result into
 * mainList. It runs after the form is shown, on a kind change, on a search click and on a grid
 * data refresh. Delete sends the "GOED" refresh message, the same key the grid registers for in
 * BeforeShow.
 */
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using SoltaZa;

namespace Regelneef
{
    public class FormGoed : FormAppBase2
    {
        /// <summary>
        /// Bound as the grid's DataSource in BeforeShow and never reassigned after the constructor,
        /// so every reload goes through RefreshFromNewList against this one instance.
        /// </summary>
        List<GoedMetGebruikModel> mainList;        
        IGoedRepo repo;

        #region designer

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private OurXtraGrid grdMain;
        private WelveVio.OurButton psbEdit;
        private WelveVio.OurButton psbNew;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colgd_oms;
        private DevExpress.XtraGrid.Columns.GridColumn colgs_oms;
        private DevExpress.XtraGrid.Columns.GridColumn colgd_code;
        private OurLookUpEdit cmbGoedSoort;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraGrid.Columns.GridColumn colslapend;
        private OurCheckBox chbInclusiefSlapend;
        private OurDateEdit sleGebruikDatum;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private SearchButton psbSearch;
        private DevExpress.XtraGrid.Columns.GridColumn colbezetting;
        private DevExpress.XtraGrid.Columns.GridColumn colgd_kosten;
        private DevExpress.XtraGrid.Columns.GridColumn colkostenuzk;
        private DevExpress.XtraGrid.Columns.GridColumn colgd_certnr;
        private DevExpress.XtraGrid.Columns.GridColumn colgd_geldigtot;
        private DevExpress.XtraGrid.Columns.GridColumn colgl_oms;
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

        /// <summary>
        /// Column FieldNames must match property names on GoedMetGebruikModel for the grid to show
        /// values. The grid's OurChoose and OurSelect events reuse the edit and select button
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoed));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgd_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgs_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgd_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colslapend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezetting = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgd_kosten = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkostenuzk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgd_certnr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgd_geldigtot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgl_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.cmbGoedSoort = new WelveVio.OurLookUpEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.chbInclusiefSlapend = new WelveVio.OurCheckBox();
            this.sleGebruikDatum = new WelveVio.OurDateEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.psbSearch = new SearchButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoedSoort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoedSoort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclusiefSlapend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGebruikDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGebruikDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGebruikDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
            this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgd_oms,
            this.colgs_oms,
            this.colgd_code,
            this.colslapend,
            this.colbezetting,
            this.colgd_kosten,
            this.colkostenuzk,
            this.colgd_certnr,
            this.colgd_geldigtot,
            this.colgl_oms});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            // 
            // colgd_oms
            // 
            resources.ApplyResources(this.colgd_oms, "colgd_oms");
            this.colgd_oms.FieldName = "gd_oms";
            this.colgd_oms.Name = "colgd_oms";
            this.colgd_oms.OptionsFilter.AllowFilter = false;
            // 
            // colgs_oms
            // 
            resources.ApplyResources(this.colgs_oms, "colgs_oms");
            this.colgs_oms.FieldName = "gs_oms";
            this.colgs_oms.Name = "colgs_oms";
            this.colgs_oms.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // colgd_code
            // 
            resources.ApplyResources(this.colgd_code, "colgd_code");
            this.colgd_code.FieldName = "gd_code";
            this.colgd_code.Name = "colgd_code";
            this.colgd_code.OptionsFilter.AllowFilter = false;
            // 
            // colslapend
            // 
            resources.ApplyResources(this.colslapend, "colslapend");
            this.colslapend.FieldName = "slapend";
            this.colslapend.Name = "colslapend";
            // 
            // colbezetting
            // 
            resources.ApplyResources(this.colbezetting, "colbezetting");
            this.colbezetting.FieldName = "bezetting";
            this.colbezetting.Name = "colbezetting";
            this.colbezetting.OptionsFilter.AllowFilter = false;
            // 
            // colgd_kosten
            // 
            this.colgd_kosten.AppearanceHeader.Options.UseTextOptions = true;
            this.colgd_kosten.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colgd_kosten, "colgd_kosten");
            this.colgd_kosten.FieldName = "gd_kosten";
            this.colgd_kosten.Name = "colgd_kosten";
            this.colgd_kosten.OptionsFilter.AllowFilter = false;
            // 
            // colkostenuzk
            // 
            resources.ApplyResources(this.colkostenuzk, "colkostenuzk");
            this.colkostenuzk.FieldName = "kostenuzk";
            this.colkostenuzk.Name = "colkostenuzk";
            // 
            // colgd_certnr
            // 
            resources.ApplyResources(this.colgd_certnr, "colgd_certnr");
            this.colgd_certnr.FieldName = "gd_certnr";
            this.colgd_certnr.Name = "colgd_certnr";
            // 
            // colgd_geldigtot
            // 
            resources.ApplyResources(this.colgd_geldigtot, "colgd_geldigtot");
            this.colgd_geldigtot.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colgd_geldigtot.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colgd_geldigtot.FieldName = "gd_geldigtot";
            this.colgd_geldigtot.Name = "colgd_geldigtot";
            // 
            // colgl_oms
            // 
            resources.ApplyResources(this.colgl_oms, "colgl_oms");
            this.colgl_oms.FieldName = "gl_oms";
            this.colgl_oms.Name = "colgl_oms";
            // 
            // psbEdit
            // 
            resources.ApplyResources(this.psbEdit, "psbEdit");
            this.psbEdit.Name = "psbEdit";
            this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click);
            // 
            // psbNew
            // 
            resources.ApplyResources(this.psbNew, "psbNew");
            this.psbNew.Name = "psbNew";
            this.psbNew.Click += new System.EventHandler(this.psbNew_Click);
            // 
            // psbDelete
            // 
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // psbSelect
            // 
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
            // 
            // cmbGoedSoort
            // 
            resources.ApplyResources(this.cmbGoedSoort, "cmbGoedSoort");
            this.cmbGoedSoort.Name = "cmbGoedSoort";
            this.cmbGoedSoort.OurReadOnly = false;
            this.cmbGoedSoort.PopupWidthSameAsControlWidth = true;
            this.cmbGoedSoort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbGoedSoort.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGoedSoort.Properties.NullText = resources.GetString("cmbGoedSoort.Properties.NullText");
            this.cmbGoedSoort.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbGoedSoort.Properties.PopupWidth = 100;
            this.cmbGoedSoort.Properties.ShowHeader = false;
            this.cmbGoedSoort.EditValueChanged += new System.EventHandler(this.cmbGoedSoort_EditValueChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // chbInclusiefSlapend
            // 
            this.chbInclusiefSlapend.BindByName = true;
            resources.ApplyResources(this.chbInclusiefSlapend, "chbInclusiefSlapend");
            this.chbInclusiefSlapend.Name = "chbInclusiefSlapend";
            this.chbInclusiefSlapend.Properties.Caption = resources.GetString("chbInclusiefSlapend.Properties.Caption");
            // 
            // sleGebruikDatum
            // 
            this.sleGebruikDatum.BindByName = true;
            resources.ApplyResources(this.sleGebruikDatum, "sleGebruikDatum");
            this.sleGebruikDatum.Name = "sleGebruikDatum";
            this.sleGebruikDatum.OurReadOnly = false;
            this.sleGebruikDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleGebruikDatum.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sleGebruikDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleGebruikDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleGebruikDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleGebruikDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleGebruikDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleGebruikDatum.Properties.Mask.EditMask = resources.GetString("sleGebruikDatum.Properties.Mask.EditMask");
            this.sleGebruikDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleGebruikDatum.Properties.Mask.MaskType")));
            this.sleGebruikDatum.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleGebruikDatum.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleGebruikDatum.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleGebruikDatum.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleGebruikDatum.Properties.ShowWeekNumbers = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupBox1.Controls.Add(this.psbSearch);
            this.groupBox1.Controls.Add(this.cmbGoedSoort);
            this.groupBox1.Controls.Add(this.chbInclusiefSlapend);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.sleGebruikDatum);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Name = "groupBox1";
            // 
            // psbSearch
            // 
            resources.ApplyResources(this.psbSearch, "psbSearch");
            this.psbSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbSearch.ImageOptions.SvgImage")));
            this.psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentColor;
            this.psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.psbSearch.Name = "psbSearch";
            this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
            // 
            // FormGoed
            // 
            this.AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormGoed";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            this.OurAfterShow += new WelveVio.FormBase2.OurAfterShowEventHandler(this.FormGoed_OurAfterShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoedSoort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoedSoort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclusiefSlapend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGebruikDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGebruikDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGebruikDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The list exists before BeforeShow binds it, and the repository is resolved once for the
        /// form's lifetime.
        /// </summary>
        public FormGoed()
        {
            InitializeComponent();

            mainList = new List<GoedMetGebruikModel>();
            this.repo = AppRoot.Get<IGoedRepo>();                        
            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;

            UserPermString = "FORMGOED";
        }      

        async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.RegisterForRefreshMessage("GOED");
            grdMain.DataSource = mainList;

            // Replaces the designer's date-only format with hours and minutes, so the usage moment
            // sent by GetData can carry a time of day.
            sleGebruikDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy  HH:mm";
            sleGebruikDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleGebruikDatum.Properties.Mask.EditMask = "dd-MM-yyyy  HH:mm";

            sleGebruikDatum.Size = new Size(115, 22);

            // Fills in the current time only when no date is set yet, so a date already present is
            // kept.
            if(sleGebruikDatum.IsEmpty)
                sleGebruikDatum.EditValue = DateTime.Now;

            if (IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Bruikleengoed);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Bruikleengoederen);
                psbSelect.Visible = false;
            }

            cmbGoedSoort.Properties.DisplayMember = "gs_oms";
            cmbGoedSoort.Properties.ValueMember = "gs_id";
            cmbGoedSoort.Properties.DataSource = await AppClass.Instance.AppLists.GetGoedSoortList();
            cmbGoedSoort.AddLookUpColumnInfo(true);
            // -1 means no kind filter, because GetData only sets GoedSoortId for values above -1.
            // Assigning it can raise EditValueChanged, which also runs GetData.
            cmbGoedSoort.EditValue = -1;

            if (UserPermItem.Delete == false)
            {
                this.psbDelete.Visible = false;
            }

            if (UserPermItem.Insert == false)
            {
                this.psbNew.Visible = false;
            }

            if (UserPermItem.ViewOrEdit == false)
            {
                this.psbEdit.Visible = false;
            }

            // View-only rights relabel the edit button. The edit form itself still opens, because
            // psbEdit_Click checks only ViewOrEdit.
            if (UserPermItem.View == true)
            {
                this.psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        /// <summary>
        /// For example, kind 3 selected with the checkbox off gives InclSlapend false and
        /// GoedSoortId 3. With the lookup at -1 or null, GoedSoortId is left unset.
        /// </summary>
        private async Task GetData()
        {
            var crit = new GoedRepoGetListMetGebruikCriteria();

            crit.GebruikDatum = sleGebruikDatum.DateTime;
            crit.InclSlapend = chbInclusiefSlapend.Checked;
            crit.LangCode = LangCode.Current;
            if (cmbGoedSoort.EditValue != null)
            {
                // The cast assumes the lookup value is a boxed int, taken from its ValueMember
                // gs_id.
                int gs_id = (int)cmbGoedSoort.EditValue;
                if (gs_id > -1)
                    crit.GoedSoortId = gs_id;
            }


            var newList = await repo.GetListMetGebruik(crit);
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            FormGoedEdit form = new FormGoedEdit();
            form.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // -1 here, against the focused row's gd_id in psbEdit_Click.
            form.MainId = -1;
            form.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // Checked again here because a choose action in the grid also calls this handler, even
            // when the edit button is hidden.
            if (UserPermItem.ViewOrEdit)
            {
                if (grdMain.GetFocusedObject(grvMain) is GoedMetGebruikModel model)
                {
                    FormGoedEdit f = new FormGoedEdit();
                    f.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    f.MainId = model.gd_id;
                    f.Show();
                }
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            if (grdMain.GetFocusedObject(grvMain) is GoedMetGebruikModel model)
            {
                if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Bruikleengoed), SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // On success the list is not edited locally; the "GOED" message is what leads
                    // registered grids to reload.
                    if (await this.repo.Delete(model.gd_id))
                        MessengerHelper.SendOurRefreshMessage("GOED");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();            
        }

        private async void FormGoed_OurAfterShow(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void cmbGoedSoort_EditValueChanged(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void psbSearch_Click(object sender, EventArgs e)
        {
            await GetData();
        }
    }
}
