/*
 * Lists function groups in a grid and also serves as a picker when opened as a select form.
 * BeforeShow binds the grid to mainList, registers it for "FUNCTIEGROEP" refresh messages, and
 * loads the data. It then sets the title and button visibility from IsSelectForm and the user's
 * permissions. GetData fetches the list from the repo and merges it into mainList; it runs on show
 * and on every grid data refresh. New and Edit open FormFunctieGroepEdit, either for a new record
 * or for the focused row. Delete asks for confirmation and, on success, sends the same refresh
 * message the grid registered for.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using RegelneefShared;
using System.Threading.Tasks;

namespace Regelneef
{
    public class FormFunctieGroep : FormAppBase2
    {
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Columns.GridColumn colFg_oms;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;

        /// <summary>
        /// This list stays the grid's DataSource for the whole life of the form. GetData passes it,
        /// together with each fresh list, to RefreshFromNewList instead of reassigning DataSource.
        /// </summary>
        private System.Collections.Generic.List<FunctieGroepModel> mainList = new System.Collections.Generic.List<FunctieGroepModel>();
        private IFunctieGroepRepo repo = AppRoot.Get<IFunctieGroepRepo>();

        public FormFunctieGroep()
        {
            InitializeComponent();

            // Both the grid defaults and GridViewForSelection are set after InitializeComponent,
            // because grvMain does not exist before then.
            AppClass.Instance.SetGridDefaults(grvMain);

            this.GridViewForSelection = grvMain;

            UserPermString = "FORMFUNCTIEGROEP";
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
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFunctieGroep));
            this.grdMain = new OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFg_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new OurButton();
            this.psbNew = new OurButton();
            this.psbDelete = new OurButton();
            this.psbClose = new OurButton();
            this.psbSelect = new OurButton();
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
            this.grdMain.CustomSortColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("grdMain.CustomSortColumnNames")));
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
            this.colFg_oms});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            // 
            // colFg_oms
            // 
            resources.ApplyResources(this.colFg_oms, "colFg_oms");
            this.colFg_oms.FieldName = "fg_oms";
            this.colFg_oms.Name = "colFg_oms";
            this.colFg_oms.OptionsFilter.AllowFilter = false;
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
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormFunctieGroep";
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

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Registration and binding happen before the first GetData, so the first load already
            // goes into the bound list.
            grdMain.RegisterForRefreshMessage("FUNCTIEGROEP");
            grdMain.DataSource = mainList;

            await GetData();

            // In select mode the Select button stays visible and the title asks for a choice;
            // otherwise the Select button is hidden.
            if (IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Functiegroep);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Functiegroepen);
                psbSelect.Visible = false;
            }

            // Each permission flag hides its own button independently. A View permission keeps
            // Edit visible but relabels it to consult.
            if (!UserPermItem.Delete)
            {
                psbDelete.Visible = false;
            }
            if (!UserPermItem.Insert)
            {
                psbNew.Visible = false;
            }
            if (!UserPermItem.ViewOrEdit)
            {
                psbEdit.Visible = false;
            }
            if (UserPermItem.View)
            {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }


        private async Task GetData()
        {
            var newList = await repo.GetList();
            grdMain.RefreshFromNewList<FunctieGroepModel>(grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            FormFunctieGroepEdit fs = new FormFunctieGroepEdit();
            fs.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // A MainId of -1 is passed for a new record, as opposed to the focused row's fg_id in
            // psbEdit_Click.
            fs.MainId = -1;
            fs.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // The permission is checked again here because choosing a row in the grid also routes
            // to this handler, even when the button is hidden.
            if (UserPermItem.ViewOrEdit)
            {
                // When no row is focused, for example in an empty grid, nothing is opened.
                var focused = (grdMain.GetFocusedObject(grvMain) as FunctieGroepModel);
                if (focused != null)
                {
                    FormFunctieGroepEdit fs = new FormFunctieGroepEdit();
                    fs.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    fs.MainId = focused.fg_id;
                    fs.Show();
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
            var focused = (grdMain.GetFocusedObject(grvMain) as FunctieGroepModel);
            if (focused != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormFunctieGroep_RecordVerwDoorgaan, false))
                {
                    // On success, the FUNCTIEGROEP message registered in BeforeShow is sent; if
                    // the repo reports failure, an info message is shown instead.
                    if (await repo.Delete(focused.fg_id))
                        MessengerHelper.SendOurRefreshMessage("FUNCTIEGROEP");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        /// <summary>
        /// Raised by the grid itself; reloads the list through the same merge path as the initial
        /// load.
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
}
