/*
 * Shows a grid of grouped records for one week and one fi_id chosen in a lookup, and turns the
 * selected groups into a report. BeforeShow binds the grid to mainList, sets the week and lookup,
 * then calls GetData. GetData fetches everything into data and refreshes mainList from its
 * GroupList. A week button or a user change of the lookup reloads. psbMaken_Click reads data again
 * to build a header-and-details DataSet for FormLayout.
 */
#nullable disable
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;


namespace Regelneef
{
    public class FormMandagenUitleen : FormAppBase2
    {
        /// <summary>
        /// Bound once as the grid's DataSource in BeforeShow and passed to RefreshFromNewList with
        /// each fetched group list.
        /// </summary>
        private List<MandagenUitleenGroupModel> mainList;
        private IUzkPlaatsingRepo repo;
        /// <summary>
        /// Holds the latest fetch, so the report uses the week and fi_id of the last GetData, not
        /// the current control values.
        /// </summary>
        private MandagenUitleenDataModel data;
        private DevExpress.XtraEditors.LabelControl label7;
        private WelveVio.OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraEditors.LabelControl label1;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurLookUpEdit cmbUk_fi_id;
        private WelveVio.OurButton psbMaken;
        private DevExpress.XtraEditors.LabelControl lblFilialen;
        private WelveVio.CtrlWeek ctrlWeek;
        private DevExpress.XtraGrid.Columns.GridColumn colkl_naam;
        private DevExpress.XtraGrid.Columns.GridColumn colfi_naam;
        private DevExpress.XtraGrid.Columns.GridColumn colui_naam;
        private DevExpress.XtraGrid.Columns.GridColumn colpl_locatie;
        private DevExpress.XtraGrid.Columns.GridColumn colpl_ordernr;
        private DevExpress.XtraGrid.Columns.GridColumn colplaatsingcount;
        private DevExpress.XtraGrid.Columns.GridColumn colwerkbriefcountsum;
        private System.ComponentModel.IContainer components = null;

        public FormMandagenUitleen()
        {
            InitializeComponent();

            mainList = new List<MandagenUitleenGroupModel>();
            repo = AppRoot.Get<IUzkPlaatsingRepo>();

            AppClass.Instance.SetGridDefaults(this.grvMain);
            GridViewForSelection = grvMain;
            grvMain.OptionsSelection.MultiSelect = true;
        }

        async Task BeforeShow(object sender, EventArgs e)
        {
            this.grdMain.DataSource = this.mainList;

            // Starts seven days back, then steps back to a Monday. For example, on a Wednesday dt0
            // becomes the Wednesday a week ago and then moves two days to that week's Monday; a
            // Monday start stays put.
            var dt0 = DateTime.Now.Date.AddDays(-7);
            while (dt0.DayOfWeek != DayOfWeek.Monday) dt0 = dt0.AddDays(-1.0);
            ctrlWeek.SetWeekByDate(dt0);

            var props = cmbUk_fi_id.Properties;
            var bds = await AppClass.Instance.AppLists.GetFiliaalList();
            props.DataSource = bds;
            props.ValueMember = "fi_id";
            props.DisplayMember = "fi_naam";
            cmbUk_fi_id.AddLookUpColumnInfo(true);
            cmbUk_fi_id.Properties.ForceInitialize();
            // Selecting the first item gives GetData an EditValue to cast. The lookup is not
            // focused here, so its change handler skips reloading and only the GetData call below
            // runs.
            cmbUk_fi_id.ItemIndex = 0;

            await GetData();

            if (AppClass.Instance.AppSet.se_planlijstfiliaalklant)
                lblFilialen.Text = $"{this.lblFilialen.Text} ({SoltaZaStrings.Klant})";
            else
                lblFilialen.Text = $"{this.lblFilialen.Text} ({SoltaZaStrings.Uzk})";
        }

        async Task GetData()
        {
            using (var hg = new HourGlass())
            {
                // Needs a selected lookup item, since EditValue is cast straight to int.
                var fi_id = (int)cmbUk_fi_id.EditValue;
                data = await repo.GetMandagenUitleenData(ctrlWeek.StartDate, ctrlWeek.WeekNr, AppClass.Instance.AppSet.se_planlijstfiliaalklant, fi_id);
                grdMain.RefreshFromNewList(grvMain, mainList, data.GroupList);
            }
        }

        #region layout extra
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMandagenUitleen));
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkl_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfi_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colui_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpl_locatie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpl_ordernr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colplaatsingcount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwerkbriefcountsum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.psbClose = new WelveVio.OurButton();
            this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
            this.cmbUk_fi_id = new WelveVio.OurLookUpEdit();
            this.psbMaken = new WelveVio.OurButton();
            this.ctrlWeek = new WelveVio.CtrlWeek();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUk_fi_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUk_fi_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMaken)).BeginInit();
            this.SuspendLayout();
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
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
            this.colkl_naam,
            this.colfi_naam,
            this.colui_naam,
            this.colpl_locatie,
            this.colpl_ordernr,
            this.colplaatsingcount,
            this.colwerkbriefcountsum});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colfi_naam, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colkl_naam
            // 
            resources.ApplyResources(this.colkl_naam, "colkl_naam");
            this.colkl_naam.FieldName = "kl_naam";
            this.colkl_naam.Name = "colkl_naam";
            // 
            // colfi_naam
            // 
            this.colfi_naam.FieldName = "fi_naam";
            this.colfi_naam.Name = "colfi_naam";
            // 
            // colui_naam
            // 
            resources.ApplyResources(this.colui_naam, "colui_naam");
            this.colui_naam.FieldName = "ui_naam";
            this.colui_naam.Name = "colui_naam";
            // 
            // colpl_locatie
            // 
            resources.ApplyResources(this.colpl_locatie, "colpl_locatie");
            this.colpl_locatie.FieldName = "pl_locatie";
            this.colpl_locatie.Name = "colpl_locatie";
            // 
            // colpl_ordernr
            // 
            resources.ApplyResources(this.colpl_ordernr, "colpl_ordernr");
            this.colpl_ordernr.FieldName = "pl_ordernr";
            this.colpl_ordernr.Name = "colpl_ordernr";
            // 
            // colplaatsingcount
            // 
            this.colplaatsingcount.AppearanceHeader.Options.UseTextOptions = true;
            this.colplaatsingcount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colplaatsingcount, "colplaatsingcount");
            this.colplaatsingcount.FieldName = "plaatsingcount";
            this.colplaatsingcount.Name = "colplaatsingcount";
            // 
            // colwerkbriefcountsum
            // 
            this.colwerkbriefcountsum.AppearanceHeader.Options.UseTextOptions = true;
            this.colwerkbriefcountsum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colwerkbriefcountsum, "colwerkbriefcountsum");
            this.colwerkbriefcountsum.FieldName = "werkbriefcount";
            this.colwerkbriefcountsum.Name = "colwerkbriefcountsum";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // lblFilialen
            // 
            resources.ApplyResources(this.lblFilialen, "lblFilialen");
            this.lblFilialen.Name = "lblFilialen";
            // 
            // cmbUk_fi_id
            // 
            resources.ApplyResources(this.cmbUk_fi_id, "cmbUk_fi_id");
            this.cmbUk_fi_id.Name = "cmbUk_fi_id";
            this.cmbUk_fi_id.OurReadOnly = false;
            this.cmbUk_fi_id.PopupWidthSameAsControlWidth = true;
            this.cmbUk_fi_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbUk_fi_id.Properties.Buttons"))))});
            this.cmbUk_fi_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbUk_fi_id.Properties.PopupWidth = 100;
            this.cmbUk_fi_id.Properties.ShowHeader = false;
            this.cmbUk_fi_id.EditValueChanged += new System.EventHandler(this.cmbUk_fi_id_EditValueChanged);
            // 
            // psbMaken
            // 
            resources.ApplyResources(this.psbMaken, "psbMaken");
            this.psbMaken.Name = "psbMaken";
            this.psbMaken.Click += new System.EventHandler(this.psbMaken_Click);
            // 
            // ctrlWeek
            // 
            resources.ApplyResources(this.ctrlWeek, "ctrlWeek");
            this.ctrlWeek.Name = "ctrlWeek";
            this.ctrlWeek.WeekViaDateVisible = true;
            this.ctrlWeek.OurWeekButtonPressed += new WelveVio.CtrlWeek.OurWeekButtonPressedEventHandler(this.ctrlWeek_OurWeekButtonPressed);
            // 
            // FormMandagenUitleen
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ctrlWeek);
            this.Controls.Add(this.psbMaken);
            this.Controls.Add(this.cmbUk_fi_id);
            this.Controls.Add(this.lblFilialen);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.label7);
            this.Name = "FormMandagenUitleen";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUk_fi_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUk_fi_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMaken)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void cmbUk_fi_id_EditValueChanged(object sender, EventArgs e)
        {
            // The Focused check ignores changes made in code, such as ItemIndex = 0 in BeforeShow,
            // so only a user's pick reloads.
            if (cmbUk_fi_id.Focused) await GetData();
        }

        private async void ctrlWeek_OurWeekButtonPressed(object sender, EventArgs e)
        {
            await GetData();
        }

        #region report stuff
        private void psbMaken_Click(object sender, EventArgs e)
        {
            var l = grdMain.GetSelectedObjects<MandagenUitleenGroupModel>(grvMain);
            if (!l.IsNullOrEmpty())
            {
                // The join keeps only the details whose groupId belongs to a selected grid row.
                var ids = l.Select(m => m.groupId).ToList();
                var detailsQ = from x in data.DetailList
                               join y in ids on x.groupId equals y
                               select x;
                // Only the first header gets the totals. For example, two matched details with
                // kosten 100 and 40 and opbrengst 150 and 60 give kosten 140, opbrengst 210 and
                // verschil 70.
                if (!data.HeaderList.Any()) return;
                var headerM = data.HeaderList[0];
                var details = detailsQ.ToList();
                headerM.kosten = details.Sum(m => m.kosten_week);
                headerM.opbrengst = details.Sum(m => m.opbrengst_week);
                headerM.verschil = headerM.opbrengst - headerM.kosten;
                headerM.uren = details.Sum(m => m.uren_week);

                var dtH = data.HeaderList.CopyToDataTableSB();
                var dtD = details.CopyToDataTableSB();
                dtH.TableName = "Header";
                dtD.TableName = "Details";

                DataSet ds = new DataSet();
                ds.Tables.Add(dtH);
                ds.Tables.Add(dtD);
                // Links Header.Id to Details.Id for the report. groupId is removed after the
                // relation is added, since it served only for the selection filter.
                ds.AddDataRelation("relDetail", "Header", "Id", "Details", "Id");
                dtD.Columns.Remove("groupId");

                // With a header present, opens the layout form with the DataSet.
                if (dtH.Rows.Count>0)
                {
                    var fl = new FormLayout();
                    fl.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    fl.IdBaseLayout = 20;
                    fl.DsReport = ds;
                    fl.DefaultExportFileName = RegelneefStrings.FormMandagenUitleen_Docs;
                    fl.Text = RegelneefStrings.FormMandagenUitleen_Docs;
                    fl.AllowWord = true;
                    fl.ProduceReadOnlyFiles = !AppClass.Instance.PreventReadOnlyDocuments;
                    fl.Show();
                }
            }
        }
        #endregion
    }
}
