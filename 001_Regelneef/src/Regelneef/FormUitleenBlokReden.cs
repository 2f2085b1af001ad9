/*
 * Shows UitleenBlokRedenModel records from the repository in a grid sorted ascending by br_oms,
 * either as an overview or, when IsSelectForm is set, as a picker. BeforeShow registers the grid
 * for the "UITLEENBLOKREDEN" refresh message, binds mainList once and loads it. Later reloads go
 * through GetData, which passes a fresh repository list together with that same bound list to
 * RefreshFromNewList. New and edit open FormUitleenBlokRedenEdit with MainId -1 or the focused
 * row's br_id. Delete asks for confirmation and sends the refresh message on success, and buttons
 * are hidden according to user permission.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using WelveVio;
using SoltaZa;
using RegelneefShared;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace Regelneef
{
    public class FormUitleenBlokReden : FormAppBase2
    {
        #region Declarations

        /// <summary>
        /// The field is never reassigned after the constructor: GetData hands it to
        /// RefreshFromNewList along with the new list, rather than setting a new DataSource.
        /// </summary>
        private  List<UitleenBlokRedenModel> mainList;
        private IUitleenRepo repo;
        private GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        private GridColumn colBr_oms;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Public

        public FormUitleenBlokReden()
        {
            InitializeComponent();

            this.mainList = new List<UitleenBlokRedenModel>();
            this.repo = AppRoot.Get<IUitleenRepo>();

            AppClass.Instance.SetGridDefaults(this.grvMain);
            this.GridViewForSelection = grvMain;
            // This is the same permission key FormUitleenBlokRedenEdit uses.
            this.UserPermString = "FORMUITLEENBLOKREDEN";

        }

        #endregion

        #region Private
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUitleenBlokReden));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.colBr_oms = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colBr_oms});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBr_oms, DevExpress.Data.ColumnSortOrder.Ascending)});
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
            // colBr_oms
            // 
            resources.ApplyResources(this.colBr_oms, "colBr_oms");
            this.colBr_oms.FieldName = "br_oms";
            this.colBr_oms.Name = "colBr_oms";
            this.colBr_oms.OptionsFilter.AllowFilter = false;
            // 
            // FormUitleenBlokReden
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormUitleenBlokReden";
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

        #region Event handlers
        private async Task BeforeShow(object sender, EventArgs e)
        {
            // The grid is registered under the key that FormUitleenBlokRedenEdit uses as
            // BroadcastString and that psbDelete_Click sends after a successful delete.
            this.grdMain.RegisterForRefreshMessage("UITLEENBLOKREDEN");

            // Binding happens before GetData, so the first load fills the list that is already
            // bound.
            this.grdMain.DataSource = this.mainList;


            await GetData();

            if (IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.BlokkeringsredenUitlener);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.BlokkeringsredenenUitleners);
                this.psbSelect.Visible = false;
            }

            // Each permission flag only hides its button; the grid's OurChoose event still reaches
            // psbEdit_Click, which therefore checks ViewOrEdit itself.
            if (!this.UserPermItem.Delete)
            {
                this.psbDelete.Visible = false;
            }

            if (!this.UserPermItem.Insert)
            {
                this.psbNew.Visible = false;
            }

            if (!this.UserPermItem.ViewOrEdit)
            {
                this.psbEdit.Visible = false;
            }

            // View-only users keep the edit button, relabelled Raadplegen, and the edit form then
            // disables its controls for them.
            if (this.UserPermItem.View)
            {
                this.psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        private async Task GetData()
        {
            var newList = await this.repo.GetUitleenBlokRedenList();

            this.grdMain.RefreshFromNewList(this.grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            FormUitleenBlokRedenEdit frm = new FormUitleenBlokRedenEdit();
            frm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // -1 is not above zero, so the edit form's BeforeShow starts a blank model instead of
            // fetching one.
            frm.MainId = -1;
            frm.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // This check is repeated here because grdMain's OurChoose event is also wired to this
            // handler, and hiding psbEdit does not block that path.
            if (this.UserPermItem.ViewOrEdit)
            {
                // No focused row, or a row that is not a UitleenBlokRedenModel, gives null, and
                // then no edit form opens.
                UitleenBlokRedenModel model = grdMain.GetFocusedObject(this.grvMain) as UitleenBlokRedenModel;
                if (model != null)
                {
                    FormUitleenBlokRedenEdit frm = new FormUitleenBlokRedenEdit();
                    frm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    frm.MainId = model.br_id;
                    frm.Show();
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
            UitleenBlokRedenModel model = grdMain.GetFocusedObject(this.grvMain) as UitleenBlokRedenModel;
            if (model != null)
            {
                // Nothing is deleted unless the user confirms.
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // On success the refresh message goes out under the key this grid registered
                    // for; on failure only a notice is shown and nothing is reloaded here.
                    if (await repo.DeleteUitleenBlokReden(model.br_id))
                        MessengerHelper.SendOurRefreshMessage("UITLEENBLOKREDEN");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();

                }

            }

        }

        /// <summary>
        /// This is wired to the grid's OurDataRefresh event; it is async void because the handler
        /// must match the event's void signature.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void psbSearch_Click(object sender, EventArgs e)
        {
            await GetData();
        }
    }
    #endregion
}
