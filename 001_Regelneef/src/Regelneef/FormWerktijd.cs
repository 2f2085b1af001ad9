/*
 * Lists werktijd records from IWerktijdRepo in a grid. From the list the user can open
 * FormWerktijdEdit for a new or the focused record, delete the focused record after confirmation,
 * close the form, or accept a selection when the form is opened for choosing. BeforeShow binds the
 * grid to mainList, registers the grid for "WERKTIJD" refresh messages, loads the data, and then
 * sets the caption and button visibility from IsSelectForm and UserPermItem. GetData passes each
 * new repo list through RefreshFromNewList into the same bound list. A successful delete
 * broadcasts "WERKTIJD" instead of removing the row locally, and grdMain_OurDataRefresh reloads
 * through GetData.
 */
using RegelneefShared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    /// <summary>
    /// Overzicht werktijden.
    /// </summary>
    public class FormWerktijd : FormAppBase2
    {
        private List<WerktijdModel> mainList;
        private IWerktijdRepo repo;
        private GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        private GridColumn colWt_oms;
        private IContainer components = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public FormWerktijd()
        {
            InitializeComponent();
            // Created once and made the grid's DataSource in BeforeShow; GetData then feeds new
            // rows through this same instance rather than assigning a new DataSource.
            this.mainList = new List<WerktijdModel>();
            repo = AppRoot.Get<IWerktijdRepo>();
            AppClass.Instance.SetGridDefaults(this.grvMain);
            // Gives the base form grvMain as the view used for selection, which AcceptSelection in
            // psbSelect_Click relies on.
            GridViewForSelection = grvMain;
            // FormWerktijdEdit sets the same permission key, so the list and the edit form share
            // one set of rights.
            UserPermString = "FORMWERKTIJD";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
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
            var resources = new ComponentResourceManager(typeof(FormWerktijd));
            this.grdMain = new OurXtraGrid();
            this.grvMain = new GridView();
            this.colWt_oms = new GridColumn();
            this.psbEdit = new OurButton();
            this.psbNew = new OurButton();
            this.psbDelete = new OurButton();
            this.psbClose = new OurButton();
            this.psbSelect = new OurButton();
            ((ISupportInitialize)this.grdMain).BeginInit();
            ((ISupportInitialize)this.grvMain).BeginInit();
            ((ISupportInitialize)this.psbEdit).BeginInit();
            ((ISupportInitialize)this.psbNew).BeginInit();
            ((ISupportInitialize)this.psbDelete).BeginInit();
            ((ISupportInitialize)this.psbClose).BeginInit();
            ((ISupportInitialize)this.psbSelect).BeginInit();
            this.SuspendLayout();
            //
            // grdMain
            //
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new BaseView[] { this.grvMain });
            this.grdMain.OurChoose += new OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
            this.grdMain.OurSelect += new OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            //
            // grvMain
            //
            this.grvMain.Columns.AddRange(new GridColumn[] { this.colWt_oms });
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.colWt_oms, ColumnSortOrder.Ascending) });
            //
            // colWt_oms
            //
            resources.ApplyResources(this.colWt_oms, "colWt_oms");
            this.colWt_oms.FieldName = "wt_oms";
            this.colWt_oms.Name = "colWt_oms";
            this.colWt_oms.OptionsFilter.AllowFilter = false;
            //
            // psbEdit
            //
            resources.ApplyResources(this.psbEdit, "psbEdit");
            this.psbEdit.Name = "psbEdit";
            this.psbEdit.Click += new EventHandler(this.psbEdit_Click);
            //
            // psbNew
            //
            resources.ApplyResources(this.psbNew, "psbNew");
            this.psbNew.Name = "psbNew";
            this.psbNew.Click += new EventHandler(this.psbNew_Click);
            //
            // psbDelete
            //
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new EventHandler(this.psbDelete_Click);
            //
            // psbClose
            //
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new EventHandler(this.psbClose_Click);
            //
            // psbSelect
            //
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Appearance.Font = (Font)resources.GetObject("psbSelect.Appearance.Font");
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new EventHandler(this.psbSelect_Click);
            //
            // FormWerktijd
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormWerktijd";
            this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((ISupportInitialize)this.grdMain).EndInit();
            ((ISupportInitialize)this.grvMain).EndInit();
            ((ISupportInitialize)this.psbEdit).EndInit();
            ((ISupportInitialize)this.psbNew).EndInit();
            ((ISupportInitialize)this.psbDelete).EndInit();
            ((ISupportInitialize)this.psbClose).EndInit();
            ((ISupportInitialize)this.psbSelect).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// BeforeShow.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        /// <returns>Task.</returns>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            // The message name must match the "WERKTIJD" string sent after a delete and the
            // BroadcastString of FormWerktijdEdit, or those changes will not reach this grid.
            this.grdMain.RegisterForRefreshMessage("WERKTIJD");
            // The binding is set before GetData so that the first load fills a list the grid
            // already shows.
            this.grdMain.DataSource = this.mainList;
            await GetData();

            // The select button appears only in select mode, and in that mode the caption names a
            // single werktijd rather than the plural overview.
            if (this.IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Werktijd);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Werktijden);
                this.psbSelect.Visible = false;
            }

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

            // View is checked apart from ViewOrEdit: when it holds, the edit button is relabelled
            // as a consult action, and FormWerktijdEdit opens existing records read-only in that
            // same case.
            if (this.UserPermItem.View)
            {
                this.psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        /// <summary>
        /// Get data.
        /// </summary>
        /// <returns>Task.</returns>
        private async Task GetData()
        {
            var newList = await this.repo.GetList();
            // Both the bound list and the freshly fetched one are handed over, so the grid's data
            // source reference never changes.
            this.grdMain.RefreshFromNewList(this.grvMain, this.mainList, newList);
        }

        /// <summary>
        /// New click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void psbNew_Click(object sender, EventArgs e)
        {
            var f = new FormWerktijdEdit();
            f.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // FormWerktijdEdit treats any MainId not above 0 as a new record, so -1 makes it
            // create an empty WerktijdModel.
            f.MainId = -1;
            f.Show();
        }

        /// <summary>
        /// Edit click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void psbEdit_Click(object sender, EventArgs e)
        {
            // The grid's OurChoose event also calls this handler, and hiding psbEdit does not stop
            // that event, so the permission is checked here again.
            if (this.UserPermItem.ViewOrEdit)
            {
                var mod = this.grdMain.GetFocusedObject(this.grvMain) as WerktijdModel;
                // With no focused row the cast yields null and nothing opens.
                if (mod != null)
                {
                    var f = new FormWerktijdEdit();
                    f.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    f.MainId = mod.wt_id;
                    f.Show();
                }
            }
        }

        /// <summary>
        /// Close click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Select click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void psbSelect_Click(object sender, EventArgs e)
        {
            // The grid's OurSelect event also routes here.
            AcceptSelection();
        }

        /// <summary>
        /// Delete click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private async void psbDelete_Click(object sender, EventArgs e)
        {
            var model = this.grdMain.GetFocusedObject(this.grvMain) as WerktijdModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormWerktijd_RecordVerwDoorgaan))
                {
                    // Delete reports success as a bool; on success the grid is not changed
                    // directly but reloaded through the refresh message, and on failure the user
                    // is told and the list stays as it is.
                    if (await this.repo.Delete(model.wt_id))
                    {
                        MessengerHelper.SendOurRefreshMessage("WERKTIJD");
                    }
                    else
                    {
                        AppFunctions.ToonInfoVerwijderenMislukt();
                    }
                }
            }
        }

        /// <summary>
        /// Data refresh.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            // This is an async void event handler, so any exception from GetData surfaces on the
            // UI context rather than to the grid.
            await this.GetData();
        }
    }
}
