/*
 * Lists storage locations in a grid showing their description, either as an overview or as a
 * selection form. BeforeShow binds the grid to mainList, loads the data, sets the title and hides
 * buttons the user's permissions do not allow. GetData fetches every record from the repository,
 * drops dormant ones (gl_slapend) unless the checkbox is ticked, and hands the result to
 * RefreshFromNewList. It runs again when the checkbox changes or when the grid gets a "GOEDLOC"
 * refresh message, which a successful delete sends. New and edit open FormGoedLocEdit with a
 * MainId.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public class FormGoedLoc : FormAppBase2
    {
        /// <summary>
        /// The grid stays bound to this instance; GetData passes it, together with each fresh list,
        /// to RefreshFromNewList.
        /// </summary>
        private List<GoedLocModel> mainList;
        private IGoedRepo repo;
        private GridView grvMain;
        private OurXtraGrid grdMain;
        private DataColumn dataColumn4;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private DataColumn dataColumn1;
        private OurButton psbSelect;
        private GridColumn colGl_oms;
		private OurCheckBox chbInclusiefSlapend;
        private IContainer components = null;

        public FormGoedLoc()
        {
            InitializeComponent();

            this.mainList = new List<GoedLocModel>();
            this.repo = AppRoot.Get<IGoedRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);

            GridViewForSelection = grvMain;
            UserPermString = "FORMGOEDLOC";
        }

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
        /// Besides the buttons, the grid's OurChoose event goes to the edit handler and OurSelect
        /// goes to the select handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormGoedLoc));
            this.dataColumn4 = new DataColumn();
            this.dataColumn1 = new DataColumn();
            this.grdMain = new OurXtraGrid();
            this.grvMain = new GridView();
            this.colGl_oms = new GridColumn();
            this.psbEdit = new OurButton();
            this.psbNew = new OurButton();
            this.psbDelete = new OurButton();
            this.psbClose = new OurButton();
            this.psbSelect = new OurButton();
            this.chbInclusiefSlapend = new OurCheckBox();
            ((ISupportInitialize)this.grdMain).BeginInit();
            ((ISupportInitialize)this.grvMain).BeginInit();
            ((ISupportInitialize)this.psbEdit).BeginInit();
            ((ISupportInitialize)this.psbNew).BeginInit();
            ((ISupportInitialize)this.psbDelete).BeginInit();
            ((ISupportInitialize)this.psbClose).BeginInit();
            ((ISupportInitialize)this.psbSelect).BeginInit();
            ((ISupportInitialize)this.chbInclusiefSlapend.Properties).BeginInit();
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
            this.grvMain.Columns.AddRange(new GridColumn[] { this.colGl_oms });
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            // 
            // colGl_oms
            // 
            resources.ApplyResources(this.colGl_oms, "colGl_oms");
            this.colGl_oms.FieldName = "gl_oms";
            this.colGl_oms.Name = "colGl_oms";
            this.colGl_oms.OptionsFilter.AllowFilter = false;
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
            this.psbSelect.Appearance.Font = (System.Drawing.Font)resources.GetObject("psbSelect.Appearance.Font");
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new EventHandler(this.psbSelect_Click);
            // 
            // chbInclusiefSlapend
            // 
            this.chbInclusiefSlapend.BindByName = true;
            resources.ApplyResources(this.chbInclusiefSlapend, "chbInclusiefSlapend");
            this.chbInclusiefSlapend.Name = "chbInclusiefSlapend";
            this.chbInclusiefSlapend.Properties.Caption = resources.GetString("chbInclusiefSlapend.Properties.Caption");
            this.chbInclusiefSlapend.CheckedChanged += new EventHandler(this.chbInclusiefSlapend_CheckedChanged);
            // 
            // FormGoedLoc
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chbInclusiefSlapend);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormGoedLoc";
            this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((ISupportInitialize)this.grdMain).EndInit();
            ((ISupportInitialize)this.grvMain).EndInit();
            ((ISupportInitialize)this.psbEdit).EndInit();
            ((ISupportInitialize)this.psbNew).EndInit();
            ((ISupportInitialize)this.psbDelete).EndInit();
            ((ISupportInitialize)this.psbClose).EndInit();
            ((ISupportInitialize)this.psbSelect).EndInit();
            ((ISupportInitialize)this.chbInclusiefSlapend.Properties).EndInit();
            this.ResumeLayout(false);
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Registering before the first load means later "GOEDLOC" messages reach
            // grdMain_OurDataRefresh and reload the grid.
            grdMain.RegisterForRefreshMessage("GOEDLOC");
            grdMain.DataSource = mainList;

            await GetData();

            if (this.IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Opslaglocatie);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Opslaglocaties);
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

            // The edit button is kept and relabelled, so it opens the edit form, which shows the
            // record read-only for View permission.
            if (this.UserPermItem.View)
            {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        private async Task GetData()
        {
            List<GoedLocModel> newList = await this.repo.GoedLocGetList();

            // Filtering happens here, not in the repository: if three records come back and one is
            // dormant, the grid gets two while the box is unchecked.
            if (!this.chbInclusiefSlapend.Checked)
				newList.RemoveAll(m => m.gl_slapend);

			grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private async void psbNew_Click(object sender, EventArgs e)
        {
            FormGoedLocEdit newForm = new FormGoedLocEdit();
            newForm.SetTarget((System.Windows.Forms.Form)AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // -1 marks a new record; the edit form loads from the repository only when MainId is
            // greater than 0.
            newForm.MainId = -1;
            await newForm.Show();
        }

        private async void psbEdit_Click(object sender, EventArgs e)
        {
            // Checked again here because the grid's OurChoose event reaches this handler
            // regardless of whether the button is visible.
            if (this.UserPermItem.ViewOrEdit)
            {
                if (this.grdMain.GetFocusedObject(this.grvMain) is GoedLocModel model)
                {
                    FormGoedLocEdit newForm = new FormGoedLocEdit();
                    newForm.SetTarget((System.Windows.Forms.Form)AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    newForm.MainId = model.gl_id;
                    await newForm.Show();
                }
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            if (this.grdMain.GetFocusedObject(this.grvMain) is GoedLocModel model)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // On success, the refresh message reloads this grid and any other grid
                    // registered for "GOEDLOC"; on failure, an info message is shown.
                    if (await this.repo.GoedLocDelete(model.gl_id))
                        MessengerHelper.SendOurRefreshMessage("GOEDLOC");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void chbInclusiefSlapend_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads from the repository because dormant records were already removed from
            // mainList and cannot be shown again from it.
            await GetData();
        }
    }
}
