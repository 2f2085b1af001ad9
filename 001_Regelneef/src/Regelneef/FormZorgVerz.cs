/*
 * Lists zorgverzekeraars from IZorgVerzRepo in a grid with name and code columns. The grid is
 * wired the same way as the werktijd overview: open FormZorgVerzEdit for a new or the focused
 * record, delete with confirmation, close, or accept a selection in select mode. BeforeShow binds
 * the grid to mainList, registers for "ZORGVERZ" refresh messages, loads through GetData, and then
 * sets the caption and button visibility from IsSelectForm and UserPermItem. A successful delete
 * sends "ZORGVERZ" instead of editing the list, and grdMain_OurDataRefresh reloads through
 * GetData. Unlike the werktijd grid, this view sets no default sort order.
 */
using RegelneefShared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    /// <summary>
    /// Overzicht zorgverzekeraars.
    /// </summary>
    public class FormZorgVerz : FormAppBase2
    {
        private List<ZorgVerzModel> mainList;
        private IZorgVerzRepo repo;
        private GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        /// <summary>
        /// Bound by FieldName to zv_naam; colzv_codefin is bound to zv_codefin.
        /// </summary>
        private GridColumn colZv_naam;
        private GridColumn colzv_codefin;
        private IContainer components = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public FormZorgVerz()
        {
            InitializeComponent();
            // This list stays the grid's data source for the form's lifetime; reloads update it
            // through RefreshFromNewList rather than replacing it.
            this.mainList = new List<ZorgVerzModel>();
            repo = AppRoot.Get<IZorgVerzRepo>();
            AppClass.Instance.SetGridDefaults(this.grvMain);
            // AcceptSelection, called from psbSelect_Click, depends on the base form knowing this
            // view.
            GridViewForSelection = grvMain;
            // Determines the UserPermItem flags that BeforeShow and psbEdit_Click test.
            UserPermString = "FORMZORGVERZ";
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
            var resources = new ComponentResourceManager(typeof(FormZorgVerz));
            this.grdMain = new OurXtraGrid();
            this.grvMain = new GridView();
            this.colZv_naam = new GridColumn();
            this.colzv_codefin = new GridColumn();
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
            this.grvMain.Columns.AddRange(new GridColumn[] { this.colZv_naam, this.colzv_codefin });
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            //
            // colZv_naam
            //
            resources.ApplyResources(this.colZv_naam, "colZv_naam");
            this.colZv_naam.FieldName = "zv_naam";
            this.colZv_naam.Name = "colZv_naam";
            this.colZv_naam.OptionsFilter.AllowFilter = false;
            //
            // colzv_codefin
            //
            resources.ApplyResources(this.colzv_codefin, "colzv_codefin");
            this.colzv_codefin.FieldName = "zv_codefin";
            this.colzv_codefin.Name = "colzv_codefin";
            this.colzv_codefin.OptionsFilter.AllowAutoFilter = false;
            this.colzv_codefin.OptionsFilter.AllowFilter = false;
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
            // FormZorgVerz
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormZorgVerz";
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
            // The key must match the "ZORGVERZ" sent by psbDelete_Click; a mismatch would leave
            // deleted rows on screen.
            this.grdMain.RegisterForRefreshMessage("ZORGVERZ");
            // Binding happens before the first GetData so the loaded rows land in the list the
            // grid displays.
            this.grdMain.DataSource = this.mainList;
            await GetData();

            // In select mode the caption is singular and psbSelect stays visible; otherwise it is
            // hidden.
            if (this.IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Zorgverzekeraar);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Zorgverzekeraars);
                this.psbSelect.Visible = false;
            }

            // Each missing right hides its button, but the grid's OurChoose still reaches
            // psbEdit_Click, which is why that handler checks ViewOrEdit itself.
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

            // When View holds, psbEdit keeps working but is relabelled as a consult action.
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
            // The view, the bound list and the fresh list all go to the grid, so DataSource keeps
            // pointing at mainList.
            this.grdMain.RefreshFromNewList(this.grvMain, this.mainList, newList);
        }

        /// <summary>
        /// New click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void psbNew_Click(object sender, EventArgs e)
        {
            var f = new FormZorgVerzEdit();
            f.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // -1 marks a new record, so the edit form will build an empty model instead of
            // fetching one.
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
            // Guards the route through the grid's OurChoose event, which bypasses the hidden
            // button.
            if (this.UserPermItem.ViewOrEdit)
            {
                var mod = this.grdMain.GetFocusedObject(this.grvMain) as ZorgVerzModel;
                // Without a focused ZorgVerzModel row, no form is opened.
                if (mod != null)
                {
                    var f = new FormZorgVerzEdit();
                    f.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    // The edit form loads the record by this id in its BeforeShow.
                    f.MainId = mod.zv_id;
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
            // Also reached through the grid's OurSelect event.
            AcceptSelection();
        }

        /// <summary>
        /// Delete click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private async void psbDelete_Click(object sender, EventArgs e)
        {
            var model = this.grdMain.GetFocusedObject(this.grvMain) as ZorgVerzModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormZorgVerz_RecordVerwDoorgaan))
                {
                    // The repo returns false on a failed delete; only a true result triggers the
                    // refresh broadcast, while false shows the failure info and leaves the list as
                    // it is.
                    if (await this.repo.Delete(model.zv_id))
                    {
                        MessengerHelper.SendOurRefreshMessage("ZORGVERZ");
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
            // Reloads when the grid raises OurDataRefresh, and exceptions from this async void
            // handler go to the UI context.
            await this.GetData();
        }

        private async void psbSearch_Click(object sender, EventArgs e)
        {
            await this.GetData();
        }
    }
}
