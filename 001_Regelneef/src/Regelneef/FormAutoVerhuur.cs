/*
 * Lists AutoVerhuurModel records from the repository in a grid and lets the user add, open, delete
 * or pick one, depending on permissions and on whether the form was opened for selection. The grid
 * is bound once to mainList in BeforeShow. Every later load goes through GetData. After a
 * successful delete the form sends the "AUTOVERHUUR" refresh message, the same key the grid
 * registers for, and the grid's OurDataRefresh event reloads the list through GetData.
 */
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormAutoVerhuur : FormAppBase2
    {
        /// <summary>
        /// Stays the grid's DataSource for the form's lifetime; GetData hands it, with the freshly
        /// fetched list, to RefreshFromNewList rather than rebinding the grid.
        /// </summary>
        private System.Collections.Generic.List<AutoVerhuurModel> mainList;
        private IAutoVerhuurRepo repo;
        private GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colav_naam;
        private DevExpress.XtraGrid.Columns.GridColumn colav_adres;
        private DevExpress.XtraGrid.Columns.GridColumn colav_postcode;
        private DevExpress.XtraGrid.Columns.GridColumn colav_plaats;
        private System.ComponentModel.IContainer components = null;

        public FormAutoVerhuur()
        {
            InitializeComponent();
            this.mainList = new System.Collections.Generic.List<AutoVerhuurModel>();
            this.repo = AppRoot.Get<IAutoVerhuurRepo>();
            AppClass.Instance.SetGridDefaults(this.grvMain);
            // Tells the base form which view supplies the focused row when AcceptSelection is used
            // in select mode.
            this.GridViewForSelection = this.grvMain;
            this.UserPermString = "FORMAUTOVERHUUR";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAutoVerhuur));
            this.grdMain = new OurXtraGrid();
            this.grvMain = new GridView();
            this.colav_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colav_adres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colav_postcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colav_plaats = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
            this.grdMain.OurSelect += new OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colav_naam,
            this.colav_adres,
            this.colav_postcode,
            this.colav_plaats});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            // 
            // colav_naam
            // 
            resources.ApplyResources(this.colav_naam, "colav_naam");
            this.colav_naam.FieldName = "av_naam";
            this.colav_naam.Name = "colav_naam";
            // 
            // colav_adres
            // 
            resources.ApplyResources(this.colav_adres, "colav_adres");
            this.colav_adres.FieldName = "av_adres";
            this.colav_adres.Name = "colav_adres";
            // 
            // colav_postcode
            // 
            resources.ApplyResources(this.colav_postcode, "colav_postcode");
            this.colav_postcode.FieldName = "av_postcode";
            this.colav_postcode.Name = "colav_postcode";
            // 
            // colav_plaats
            // 
            resources.ApplyResources(this.colav_plaats, "colav_plaats");
            this.colav_plaats.FieldName = "av_plaats";
            this.colav_plaats.Name = "colav_plaats";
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
            // FormAutoVerhuur
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormAutoVerhuur";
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

        #region Event Handlers

        /// <summary>
        /// The list is bound before the awaited load, so the grid is attached to mainList before
        /// GetData refreshes it; titles and button visibility are then set from IsSelectForm and
        /// UserPermItem.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.RegisterForRefreshMessage("AUTOVERHUUR");
            this.grdMain.DataSource = mainList;
            await GetData();
            if (base.IsSelectForm == true)
            {
                this.Text = SoltaZa.StringFactory.Selecteren(SoltaZa.SoltaZaStrings.Autoverhuurbedrijf);
            }
            else
            {
                this.Text = SoltaZa.StringFactory.Overzicht(SoltaZa.SoltaZaStrings.Autoverhuurbedrijven);
                this.psbSelect.Visible = false;
            }
            if (this.UserPermItem.Delete == false)
            {
                this.psbDelete.Visible = false;
            }
            if (this.UserPermItem.Insert == false)
            {
                this.psbNew.Visible = false;
            }
            if (this.UserPermItem.ViewOrEdit == false)
            {
                this.psbEdit.Visible = false;
            }
            // Runs after the ViewOrEdit check, so it only relabels the edit button, and a hidden
            // button stays hidden.
            if (this.UserPermItem.View == true)
            {
                this.psbEdit.Text = SoltaZa.SoltaZaStrings.Raadplegen;
            }
        }

        private async Task GetData()
        {
            var newList = await this.repo.GetList();
            this.grdMain.RefreshFromNewList(this.grvMain, this.mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            var f = new FormAutoVerhuurEdit();
            f.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // -1 marks a new record; psbEdit_Click passes the focused row's av_id instead.
            f.MainId = -1;
            f.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // Needed even though the button may be hidden, because the grid's OurChoose event is
            // also wired to this handler.
            if (this.UserPermItem.ViewOrEdit == true)
            {
                var m = this.grdMain.GetFocusedObject(this.grvMain) as AutoVerhuurModel;
                if (m != null)
                {
                    var f = new FormAutoVerhuurEdit();
                    f.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    f.MainId = m.av_id;
                    f.Show();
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
        /// Nothing happens without a focused row or when the warning box returns false; on a failed
        /// delete the list is not refreshed.
        /// </summary>
        private async void psbDelete_Click(object sender, EventArgs e)
        {
            var model = this.grdMain.GetFocusedObject(this.grvMain) as AutoVerhuurModel;
            if (model != null)
            {
                if (WelveVio.OF.YesNoWarningBox(SoltaZa.StringFactory.Verwijderen(SoltaZa.SoltaZaStrings.Autoverhuurbedrijf), SoltaZa.SoltaZaStrings.RecordVerwDoorgaan, false) == true)
                {
                    // Success triggers a reload through the "AUTOVERHUUR" key registered in
                    // BeforeShow, rather than removing the row locally.
                    if (await this.repo.Delete(model.av_id)) WelveVio.MessengerHelper.SendOurRefreshMessage("AUTOVERHUUR");
                    else AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        #endregion

        /// <summary>
        /// Reached when the grid raises OurDataRefresh, for example after a refresh message with
        /// this form's key.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }
    }
}
