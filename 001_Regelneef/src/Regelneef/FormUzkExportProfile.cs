/*
 * Lists export profiles in a grid and lets the user add, open, delete or pick one. On show, the
 * grid registers for the "UZKEXPORTPROFILE" refresh key, is bound to mainList, and is filled
 * through GetData, which fetches from the repository and merges the result into that same list.
 * New and edit open FormUzkExportProfileEdit with MainId -1 or the focused profile's up_id.
 * Profiles with up_full set can be neither edited nor deleted. A successful delete sends the same
 * refresh key, and the grid's refresh event reloads through GetData. In selection mode the title
 * changes and the select button stays visible.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using DevExpress.XtraGrid;

namespace Regelneef
{
    public class FormUzkExportProfile : FormAppBase2
    {
        /// <summary>
        /// The grid's DataSource points at this instance from BeforeShow on, and GetData merges new
        /// rows into it rather than replacing it, so the binding stays on one list.
        /// </summary>
        private List<UzkExportProfileModel> mainList;
        private IUzkRepo repo;
        private GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colup_oms;
        private IContainer components = null;

        public FormUzkExportProfile()
        {
            InitializeComponent();
            mainList = new List<UzkExportProfileModel>();
            repo = AppRoot.Get<IUzkRepo>();
            AppClass.Instance.SetGridDefaults(this.grvMain);
            this.GridViewForSelection = grvMain;
            this.UserPermString = "FORMUZKEXPORTPROFILE";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) { components.Dispose(); }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkExportProfile));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colup_oms = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.grdMain.OurChoose += new OurXtraGrid.OurChooseEventHandler(psbEdit_Click);
            this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(psbSelect_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colup_oms});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            // 
            // colup_oms
            // 
            resources.ApplyResources(this.colup_oms, "colup_oms");
            this.colup_oms.FieldName = "up_oms";
            this.colup_oms.Name = "colup_oms";
            this.colup_oms.OptionsFilter.AllowFilter = false;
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
            // FormUzkExportProfile
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormUzkExportProfile";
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
        #endregion

        #region base class overrides

        private async System.Threading.Tasks.Task BeforeShow(object sender, EventArgs e)
        {
            // Registers before the first load, with the same key that psbDelete_Click sends after
            // a successful delete.
            grdMain.RegisterForRefreshMessage("UZKEXPORTPROFILE");

            // Binding comes before GetData, so RefreshFromNewList fills the list the grid already
            // shows.
            grdMain.DataSource = mainList;

            await GetData();

            // Outside selection mode the select button is hidden, but the grid's OurSelect event
            // is still wired to psbSelect_Click.
            if (IsSelectForm)
            {
                Text = StringFactory.Selecteren(SoltaZaStrings.ExportProfiel);
            }
            else
            {
                Text = StringFactory.Overzicht(SoltaZaStrings.ExportProfielen);
                psbSelect.Visible = false;
            }

            // buttons ophalen uit rechtentabel
            if (!UserPermItem.Delete)
            {
                psbDelete.Visible = false;
            }
            if (!UserPermItem.Insert)
            {
                psbNew.Visible = false;
            }
            // Without view-or-edit rights the edit button is hidden. With view rights its caption
            // changes to the consult text, which psbEdit_Click later uses as the caption of its
            // message.
            if (!UserPermItem.ViewOrEdit)
            {
                psbEdit.Visible = false;
            }
            if (UserPermItem.View)
            {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }
        #endregion
        #region GetData

        private async System.Threading.Tasks.Task GetData()
        {
            var newList = await repo.GetUzkExportProfileList();
            this.grdMain.RefreshFromNewList(this.grvMain, this.mainList, newList);
        }
        #endregion

        private void psbNew_Click(object sender, EventArgs e)
        {
            var form = new FormUzkExportProfileEdit();
            form.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // -1 is passed instead of an existing up_id.
            form.MainId = -1;
            form.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // The rights are checked again here because the grid's OurChoose event also calls this
            // handler, so hiding the button alone would not block it.
            if (UserPermItem.ViewOrEdit)
            {
                var model = grdMain.GetFocusedObject(this.grvMain) as UzkExportProfileModel;
                if (model != null)
                {
                    // A profile with up_full set is not opened. Instead OF.InfoBox is called with
                    // the edit button's caption and the "not changeable" text.
                    if (!model.up_full)
                    {
                        var form = new FormUzkExportProfileEdit();
                        form.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                        form.MainId = model.up_id;
                        form.Show();
                    }
                    else
                    {
                        OF.InfoBox(psbEdit.Text, RegelneefStrings.FormUzkExportProfile_StandaardNietWijzigbaar);
                    }
                }
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            this.AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            var model = grdMain.GetFocusedObject(this.grvMain) as UzkExportProfileModel;
            // With no focused profile, or an up_full profile, the handler does nothing and shows
            // no message, unlike edit.
            if (model != null && !model.up_full)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, SoltaZaStrings.RecordVerwDoorgaan))
                {
                    // On success the handler does not reload the list itself. It only broadcasts
                    // the refresh key. On failure AppFunctions.ToonInfoVerwijderenMislukt is
                    // called.
                    if (await repo.DeleteUzkExportProfile(model.up_id))
                        MessengerHelper.SendOurRefreshMessage("UZKEXPORTPROFILE");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }
        /// <summary>
        /// The handler is async void because it is an event handler, so any exception from GetData
        /// is not returned to the grid.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, System.EventArgs e)
        {
            await GetData();
        }
    }
}
