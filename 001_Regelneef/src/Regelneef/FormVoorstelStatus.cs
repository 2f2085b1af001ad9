/*
 * Shows VoorstelStatusModel records from IVoorstelStatusRepo in a grid, where the user can open
 * the edit form for a new or focused record, delete one, close the form, or accept a selection.
 * BeforeShow binds mainList to the grid, loads it through GetData, and then sets the title,
 * columns and buttons for select or overview mode and for the user's permissions. A delete does
 * not change the list itself. Instead it sends the "VOORSTELSTATUS" refresh message, which this
 * grid has registered for, so OurDataRefresh calls GetData again. The edit form sets the same
 * string as its BroadcastString.
 */
using System;
using System.Collections.Generic;
using RegelneefShared;
using WelveVio;
using SoltaZa;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Regelneef
{
    public class FormVoorstelStatus : FormAppBase2
    {
        /// <summary>
        /// This one instance is the grid's DataSource and is passed to RefreshFromNewList on every
        /// load. Assigning a new list to this field would leave the grid bound to the old one.
        /// </summary>
        private List<VoorstelStatusModel> mainList;
        private IVoorstelStatusRepo repo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        private GridColumn colVs_oms;
        private GridColumn colvs_actief;
        private GridColumn colvs_statistiek;
        private System.ComponentModel.IContainer components = null;

        public FormVoorstelStatus()
        {
            this.InitializeComponent();
            this.mainList = new List<VoorstelStatusModel>();
            this.repo = AppRoot.Get<IVoorstelStatusRepo>();
            AppClass.Instance.SetGridDefaults(this.grvMain);
            AppClass.Instance.SetGridSelectionTransparent(this.grvMain);
            base.GridViewForSelection = this.grvMain;
            // The edit form sets the same permission key.
            base.UserPermString = "FORMVOORSTELSTATUS";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVoorstelStatus));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVs_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvs_actief = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvs_statistiek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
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
            this.colVs_oms,
            this.colvs_actief,
            this.colvs_statistiek});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvMain_RowCellStyle);
            // 
            // colVs_oms
            // 
            resources.ApplyResources(this.colVs_oms, "colVs_oms");
            this.colVs_oms.FieldName = "vs_oms";
            this.colVs_oms.Name = "colVs_oms";
            this.colVs_oms.OptionsFilter.AllowFilter = false;
            // 
            // colvs_actief
            // 
            this.colvs_actief.AppearanceHeader.Options.UseTextOptions = true;
            this.colvs_actief.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colvs_actief, "colvs_actief");
            this.colvs_actief.FieldName = "vs_actief";
            this.colvs_actief.Name = "colvs_actief";
            this.colvs_actief.OptionsFilter.AllowFilter = false;
            // 
            // colvs_statistiek
            // 
            this.colvs_statistiek.AppearanceHeader.Options.UseTextOptions = true;
            this.colvs_statistiek.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colvs_statistiek, "colvs_statistiek");
            this.colvs_statistiek.FieldName = "vs_statistiek";
            this.colvs_statistiek.Name = "colvs_statistiek";
            this.colvs_statistiek.OptionsFilter.AllowFilter = false;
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
            // FormVoorstelStatus
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormVoorstelStatus";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            this.ResumeLayout(false);

        }

        private async System.Threading.Tasks.Task BeforeShow(object sender, EventArgs e)
        {
            // The grid registers before the first load, so every later "VOORSTELSTATUS" message
            // raises OurDataRefresh and reloads the data.
            this.grdMain.RegisterForRefreshMessage("VOORSTELSTATUS");

            // The list is bound before GetData runs, so the refresh works on the list the grid
            // already shows.
            this.grdMain.DataSource = this.mainList;
            await this.GetData();

            // Select mode hides the two flag columns and keeps psbSelect. Overview mode hides
            // psbSelect instead.
            if (base.IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Voorstelstatus);
                this.colvs_actief.Visible = false;
                this.colvs_statistiek.Visible = false;
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Voorstelstatussen);
                this.psbSelect.Visible = false;
            }

            if (!base.UserPermItem.Delete)
                this.psbDelete.Visible = false;

            if (!base.UserPermItem.Insert)
                this.psbNew.Visible = false;

            if (!base.UserPermItem.ViewOrEdit)
                this.psbEdit.Visible = false;

            // When View is set, the edit button is relabelled with the Raadplegen text. It is
            // still shown only if ViewOrEdit also allows it.
            if (base.UserPermItem.View)
                this.psbEdit.Text = SoltaZaStrings.Raadplegen;
        }

        private async System.Threading.Tasks.Task GetData()
        {
            // The fetched list and the bound list both go to RefreshFromNewList together with the
            // view.
            List<VoorstelStatusModel> newList = await this.repo.GetList();
            this.grdMain.RefreshFromNewList<VoorstelStatusModel>(this.grvMain, this.mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            FormVoorstelStatusEdit frmEdit = new FormVoorstelStatusEdit();
            frmEdit.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
            // MainId -1 makes the edit form start a new model, because its BeforeShow loads a
            // record only when MainId > 0.
            frmEdit.MainId = -1;
            frmEdit.Show();
        }

        /// <summary>
        /// The grid's OurChoose event is also wired here, so this permission check guards that path
        /// even when psbEdit is hidden.
        /// </summary>
        private void psbEdit_Click(object sender, EventArgs e)
        {
            if (base.UserPermItem.ViewOrEdit)
            {
                // The result is null when no row is focused, and then nothing opens.
                VoorstelStatusModel model = this.grdMain.GetFocusedObject(this.grvMain) as VoorstelStatusModel;
                if (model != null)
                {
                    FormVoorstelStatusEdit frmEdit = new FormVoorstelStatusEdit();
                    frmEdit.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
                    frmEdit.MainId = model.vs_id;
                    frmEdit.Show();
                }
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            base.AcceptSelection();
        }

        /// <summary>
        /// After the user confirms, the record is deleted through the repo. On success, the refresh
        /// message makes registered grids reload. On failure, an info message is shown and the list
        /// stays unchanged.
        /// </summary>
        private async void psbDelete_Click(object sender, EventArgs e)
        {
            VoorstelStatusModel model = this.grdMain.GetFocusedObject(this.grvMain) as VoorstelStatusModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormVoorstelStatus_RecordVerwDoorgaan, false))
                {
                    if (await this.repo.Delete(model.vs_id))
                        MessengerHelper.SendOurRefreshMessage("VOORSTELSTATUS");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await this.GetData();                
        }

        /// <summary>
        /// Only the description cell is coloured. vs_forecolor is a packed ARGB int, so for example
        /// -65536 (0xFFFF0000) gives opaque red.
        /// </summary>
        private void grvMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column == this.colVs_oms)
            {
                VoorstelStatusModel model = grvMain.GetRow(e.RowHandle) as VoorstelStatusModel;
                if (model != null)
                    e.Appearance.ForeColor = System.Drawing.Color.FromArgb(model.vs_forecolor);
            }
        }
    }
}
