/*
 * Lists certificate records in a grid, with a checkbox to include slapend records, and starts add,
 * edit, select and delete actions on them. On OurBeforeShow the grid is registered for the "CERTI"
 * refresh key and bound to mainList, and GetData loads it. GetData builds the repository criteria
 * from the checkbox, so the first load, OurDataRefresh reloads and checkbox toggles all fetch with
 * the current filter. New and Edit open FormCertiEdit aimed at the current screen. Delete asks for
 * confirmation, removes the record through ICertiRepo and, on success, broadcasts "CERTI".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WelveVio;
using SoltaZa;
using RegelneefShared;

namespace Regelneef
{
    public class FormCerti : FormAppBase2
    {

        /// <summary>
        /// Bound once as the grid's DataSource, and GetData passes this same instance to
        /// RefreshFromNewList, so reassigning the field would leave the grid bound to the old list.
        /// </summary>
        private List<CertiModel> mainList;
        private ICertiRepo repo;

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private OurXtraGrid grdMain;
        private WelveVio.OurButton psbEdit;
        private WelveVio.OurButton psbNew;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colOp_naam;
        private DevExpress.XtraGrid.Columns.GridColumn colcr_code;
        /// <summary>
        /// Its Checked state is read on every GetData call, and toggling it triggers a reload.
        /// </summary>
        private WelveVio.OurCheckBox chbInclusiefSlapend;

        private System.ComponentModel.IContainer components = null;

        public FormCerti()
        {
            InitializeComponent();

            this.mainList = new List<CertiModel>();
            this.repo = AppRoot.Get<ICertiRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            this.GridViewForSelection = grvMain;

            base.UserPermString = "FORMCERTI";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FormCerti));
            this.grdMain = new OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOp_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcr_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();

            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.chbInclusiefSlapend = new OurCheckBox();

            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclusiefSlapend.Properties)).BeginInit();

            this.SuspendLayout();


            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
            this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);

            this.grvMain.Columns.AddRange(
                new DevExpress.XtraGrid.Columns.GridColumn[] {
                    this.colOp_naam,
                    this.colcr_code});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;


            resources.ApplyResources(this.colOp_naam, "colOp_naam");
            this.colOp_naam.FieldName = "cr_oms";
            this.colOp_naam.Name = "colOp_naam";
            this.colOp_naam.OptionsFilter.AllowFilter = false;

            resources.ApplyResources(this.colcr_code, "colcr_code");
            this.colcr_code.FieldName = "cr_code";
            this.colcr_code.Name = "colcr_code";
            this.colcr_code.OptionsFilter.AllowFilter = false;

            //
            //psbEdit
            //
            resources.ApplyResources(this.psbEdit, "psbEdit");
            this.psbEdit.Name = "psbEdit";
            this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click);

            //
            //psbNew
            //
            resources.ApplyResources(this.psbNew, "psbNew");
            this.psbNew.Name = "psbNew";
            this.psbNew.Click += new System.EventHandler(this.psbNew_Click);

            //
            //psbDelete
            //
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);

            //
            //psbClose
            //
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);


            //
            //psbSelect
            //
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);


            //
            // chbInclusiefSlapend
            // 
            this.chbInclusiefSlapend.BindByName = true;

            resources.ApplyResources(this.chbInclusiefSlapend, "chbInclusiefSlapend");
            this.chbInclusiefSlapend.Name = "chbInclusiefSlapend";
            this.chbInclusiefSlapend.Properties.Caption = resources.GetString("chbInclusiefSlapend.Properties.Caption");
            this.chbInclusiefSlapend.CheckedChanged += new System.EventHandler(this.chbInclusiefSlapend_CheckedChanged);



            //
            // FormCerti
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chbInclusiefSlapend);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormCerti";
            this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);

            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclusiefSlapend.Properties)).EndInit();



            this.ResumeLayout(false);
        }


        async private System.Threading.Tasks.Task BeforeShow(object sender, EventArgs e)
        {
            // This is the same key that psbDelete_Click broadcasts after a successful delete.
            this.grdMain.RegisterForRefreshMessage("CERTI");
            // The grid is bound before the await, so it already shows mainList when GetData fills
            // it.
            this.grdMain.DataSource = mainList;

            await GetData();

            if (this.IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Certificaat);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Certificaten);
                this.psbSelect.Visible = false;
            }

            // Each missing right hides its button. With View set, the Edit button stays visible
            // when ViewOrEdit allows it, but is relabelled Raadplegen.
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

            if (this.UserPermItem.View)
            {
                this.psbEdit.Text = SoltaZaStrings.Raadplegen;
            }

        }


        async private System.Threading.Tasks.Task GetData()
        {

            // A new criteria object is built on each call, so InclSlapend always reflects the
            // checkbox at the moment of this fetch. For example, an unchecked box sends false.
            CertiRepoGetListCriteria crit = new CertiRepoGetListCriteria();
            crit.InclSlapend = this.chbInclusiefSlapend.Checked;

            List<CertiModel> newList = await repo.GetList(crit);

            // The grid is not rebound here. The bound mainList and the fetched list go to
            // RefreshFromNewList together.
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {

            FormCertiEdit f = new FormCertiEdit();
            f.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // -1 marks a new record for FormCertiEdit.
            f.MainId = -1;
            f.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // This check is needed even when the button is hidden, because the grid's OurChoose
            // event also routes here.
            if (!this.UserPermItem.ViewOrEdit)
                return;

            // Nothing opens when no row is focused or when the focused object is not a CertiModel.
            CertiModel model = grdMain.GetFocusedObject(grvMain) as CertiModel;
            if (model == null)
                return;

            FormCertiEdit f = new FormCertiEdit();
            f.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            f.MainId = model.cr_id;
            f.Show();
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        async private void psbDelete_Click(object sender, EventArgs e)
        {
            CertiModel model = grdMain.GetFocusedObject(grvMain) as CertiModel;
            if (model == null)
                return;

            if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.Alg_CertificaatVerwDoorgaan, false))
            {

                // The list is not edited locally here. A successful delete only sends the "CERTI"
                // broadcast, and a failure only shows the standard failed-delete message.
                if (await repo.Delete(model.cr_id))
                    WelveVio.MessengerHelper.SendOurRefreshMessage("CERTI");
                else
                    AppFunctions.ToonInfoVerwijderenMislukt();

            }
        }

        /// <summary>
        /// Reloads with the current checkbox filter through the same GetData path that BeforeShow
        /// uses.
        /// </summary>
        async private void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        async private void psbSearch_Click(object sender, EventArgs e)
        {
            await GetData();
        }

        async private void psbSearch_Click_1(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// Reloads immediately with the new InclSlapend value, keeping the same bound list.
        /// </summary>
        async private void chbInclusiefSlapend_CheckedChanged(object sender, EventArgs e)
        {
            await GetData();
        }

    }
}
