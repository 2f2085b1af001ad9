/*
 * Shows user levels in a DevExpress grid, either as an overview with new, edit, copy and delete
 * buttons or as a selection list. BeforeShow binds the grid to mainList and fills it through
 * GetData, which fetches a fresh list from the repository and hands the old and new lists to the
 * grid. Delete and copy do not touch the grid directly; they send the "USERLEVEL" refresh message,
 * which the grid registers for, and its OurDataRefresh handler calls GetData again. The level with
 * ul_id 1 is refused for edit, copy and delete.
 */
using RegelneefShared;
using DevExpress.XtraEditors;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraTreeList;

namespace Regelneef
{
    public class FormUserLevel : FormAppBase2
    {
        /// <summary>
        /// Stays the grid's DataSource for the form's lifetime; GetData passes it to
        /// RefreshFromNewList instead of assigning a new list.
        /// </summary>
        private List<UserLevelModel> mainList;
        private IUserLevelRepo repo;

        public FormUserLevel()
        {
            InitializeComponent();

            mainList = new List<UserLevelModel>();
            repo = AppRoot.Get<IUserLevelRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;
            UserPermString = "FORMUSERLEVEL";
        }

        private OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colUl_Oms;
        private DevExpress.XtraGrid.Columns.GridColumn colUl_opm;
        private OurButton psbCopy;
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUserLevel));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUl_Oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUl_opm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.psbCopy = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCopy)).BeginInit();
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
            this.colUl_Oms,
            this.colUl_opm});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colUl_Oms, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colUl_Oms
            // 
            resources.ApplyResources(this.colUl_Oms, "colUl_Oms");
            this.colUl_Oms.FieldName = "ul_oms";
            this.colUl_Oms.Name = "colUl_Oms";
            this.colUl_Oms.OptionsFilter.AllowFilter = false;
            // 
            // colUl_opm
            // 
            resources.ApplyResources(this.colUl_opm, "colUl_opm");
            this.colUl_opm.FieldName = "ul_opm";
            this.colUl_opm.Name = "colUl_opm";
            this.colUl_opm.OptionsFilter.AllowFilter = false;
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
            // psbCopy
            // 
            resources.ApplyResources(this.psbCopy, "psbCopy");
            this.psbCopy.Name = "psbCopy";
            this.psbCopy.Click += new System.EventHandler(this.psbCopy_Click);
            // 
            // FormUserLevel
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbCopy);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormUserLevel";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCopy)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Registers and binds before loading, so the first GetData fills the list the grid already
        /// shows.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.RegisterForRefreshMessage("USERLEVEL");

            grdMain.DataSource = mainList;

            await GetData();

            if (IsSelectForm)
            {
                Text = StringFactory.Selecteren(SoltaZaStrings.Gebruikersniveau);

                psbEdit.Visible = false;
                psbNew.Visible = false;
                psbDelete.Visible = false;
                psbCopy.Visible = false;
            }
            else
            {
                Text = StringFactory.Overzicht(SoltaZaStrings.Gebruikersniveaus);

                psbSelect.Visible = false;
            }

            // These checks run after the mode checks, so they can only hide more buttons, never
            // show one again.
            if (UserPermItem.Delete == false)
            {
                psbDelete.Visible = false;
            }
            if (UserPermItem.Insert == false)
            {
                psbNew.Visible = false;
            }
            if (UserPermItem.ViewOrEdit == false)
            {
                psbEdit.Visible = false;
            }
            // View rights relabel the edit button but leave it visible, so it opens the record for
            // viewing.
            if (UserPermItem.View == true)
            {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }
        private async Task GetData()
        {
            List<UserLevelModel> newList = await repo.GetList();

            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        /// <summary>
        /// Passes -1 as MainId, whereas edit and copy pass an existing ul_id.
        /// </summary>
        private async void psbNew_Click(object sender, EventArgs e)
        {
            FormUserLevelEdit newForm = new FormUserLevelEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = -1;

            await newForm.Show();
        }

        /// <summary>
        /// Also wired to the grid's OurChoose event, so the ViewOrEdit check guards that route even
        /// when the button is hidden.
        /// </summary>
        private async void psbEdit_Click(object sender, EventArgs e)
        {
            if (UserPermItem.ViewOrEdit)
            {
                UserLevelModel model = grdMain.GetFocusedObject(grvMain) as UserLevelModel;

                if (model != null)
                {
                    // Level 1 is rejected with an info box before any edit form opens; copy and
                    // delete repeat this check.
                    if(model.ul_id == 1)
                    {
                        OF.InfoBox(SoltaZaStrings.Supervisor, RegelneefStrings.FormUserLevel_SuperKanNietEdit);
                        return;
                    }

                    FormUserLevelEdit newForm = new FormUserLevelEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.MainId = model.ul_id;

                    await newForm.Show();
                }
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared with the grid's OurSelect event.
        /// </summary>
        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            UserLevelModel model = grdMain.GetFocusedObject(grvMain) as UserLevelModel;

            if (model != null)
            {
                if (model.ul_id == 1)
                {
                    OF.InfoBox(SoltaZaStrings.Supervisor, RegelneefStrings.FormUserLevel_SuperKanNietDelete);
                    return;
                }

                // The last argument is false, the same value the other YesNoWarningBox arguments
                // set.
                if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Gebruikersniveau), SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // On success only the refresh message is sent; the row leaves the grid when
                    // that message leads to GetData.
                    if (await repo.Delete(model.ul_id))
                        MessengerHelper.SendOurRefreshMessage("USERLEVEL");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        /// <summary>
        /// Runs when the grid receives a refresh message, including those this form sends after
        /// delete and copy.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void psbCopy_Click(object sender, EventArgs e)
        {
            if (UserPermItem.ViewOrEdit)
            {
                UserLevelModel model = grdMain.GetFocusedObject(grvMain) as UserLevelModel;

                if (model != null)
                {
                    if(model.ul_id == 1)
                    {
                        OF.InfoBox(SoltaZaStrings.Supervisor, RegelneefStrings.FormUserLevel_SuperKanNietCopy);
                        return;
                    }

                    // The refresh is sent before the result is checked, so the grid reloads
                    // whatever Copy did. A returned id of 0 or more opens the edit form on the
                    // copy; -1 shows the copy-failed message instead.
                    int newId = await repo.Copy(model.ul_id);
                    MessengerHelper.SendOurRefreshMessage("USERLEVEL");

                    if(newId > -1)
                    {
                        FormUserLevelEdit newForm = new FormUserLevelEdit();
                        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                        newForm.MainId = newId;

                        await newForm.Show();
                    }
                    else
                        OF.InfoBox(psbCopy.Text, RegelneefStrings.FormUserLevel_RecordKonNietCopy);
                }
            }
        }
    }
}
