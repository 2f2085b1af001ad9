/*
 * Lists accommodation rental companies from an IAccomRepo in a grid and lets the user create,
 * open, delete or, when the form is used for selection, pick one. The same mainList instance stays
 * bound to the grid for the form's life, and GetData merges each freshly fetched list into it.
 * BeforeShow binds and loads the data first, then sets the title and hides buttons the user's
 * permissions don't allow. The grid listens for the "ACCOMVERHUUR" refresh message, which a
 * successful delete sends, and reloads through grdMain_OurDataRefresh.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace Regelneef
{
    public class FormAccomVerhuur : FormAppBase2
    {
        /// <summary>
        /// Never replaced after construction: RefreshFromNewList gets this bound instance along
        /// with each new list.
        /// </summary>
        private List<AccomVerhuurModel> mainList;
        private IAccomRepo repo;
        private GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        private GridColumn colav_naam;
        private GridColumn colav_contactpersoon;
        private GridColumn colav_tel;
        private GridColumn colav_fax;
        private GridColumn colav_mobiel;
        private GridColumn colav_email;
        private GridColumn colav_website;
        private GridColumn colav_reknr;
        private IContainer components = null;

        public FormAccomVerhuur()
        {
            InitializeComponent();

            mainList = new List<AccomVerhuurModel>();
            repo = AppRoot.Get<IAccomRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);

            GridViewForSelection = grvMain;

            UserPermString = "FORMACCOMVERHUUR";
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAccomVerhuur));
            grdMain = new OurXtraGrid();
            grvMain = new GridView();
            colav_naam = new GridColumn();
            psbEdit = new OurButton();
            psbNew = new OurButton();
            psbDelete = new OurButton();
            psbClose = new OurButton();
            psbSelect = new OurButton();
            colav_contactpersoon = new GridColumn();
            colav_tel = new GridColumn();
            colav_fax = new GridColumn();
            colav_mobiel = new GridColumn();
            colav_email = new GridColumn();
            colav_website = new GridColumn();
            colav_reknr = new GridColumn();
            ((ISupportInitialize)grdMain).BeginInit();
            ((ISupportInitialize)grvMain).BeginInit();
            ((ISupportInitialize)psbEdit).BeginInit();
            ((ISupportInitialize)psbNew).BeginInit();
            ((ISupportInitialize)psbDelete).BeginInit();
            ((ISupportInitialize)psbClose).BeginInit();
            ((ISupportInitialize)psbSelect).BeginInit();
            SuspendLayout();
            resources.ApplyResources(grdMain, "grdMain");
            grdMain.CustomSortColumnNames = (List<string>)null;
            grdMain.MainView = grvMain;
            grdMain.Name = "grdMain";
            grdMain.ViewCollection.AddRange(new BaseView[1] { grvMain });
            grdMain.OurChoose += new OurXtraGrid.OurChooseEventHandler(psbEdit_Click);
            grdMain.OurSelect += new OurXtraGrid.OurSelectEventHandler(psbSelect_Click);
            grdMain.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(grdMain_OurDataRefresh);
            grvMain.Columns.AddRange(new GridColumn[8] { colav_naam, colav_contactpersoon, colav_tel, colav_fax, colav_mobiel, colav_email, colav_website, colav_reknr });
            grvMain.GridControl = grdMain;
            grvMain.Name = "grvMain";
            grvMain.OptionsView.ColumnAutoWidth = false;
            grvMain.SortInfo.AddRange(new GridColumnSortInfo[1] { new GridColumnSortInfo(colav_naam, DevExpress.Data.ColumnSortOrder.Ascending) });
            resources.ApplyResources(colav_naam, "colav_naam");
            colav_naam.FieldName = "av_naam";
            colav_naam.Name = "colav_naam";
            colav_naam.OptionsFilter.AllowFilter = false;
            resources.ApplyResources(psbEdit, "psbEdit");
            psbEdit.Name = "psbEdit";
            psbEdit.Click += new EventHandler(psbEdit_Click);
            resources.ApplyResources(psbNew, "psbNew");
            psbNew.Name = "psbNew";
            psbNew.Click += new EventHandler(psbNew_Click);
            resources.ApplyResources(psbDelete, "psbDelete");
            psbDelete.Name = "psbDelete";
            psbDelete.Click += new EventHandler(psbDelete_Click);
            resources.ApplyResources(psbClose, "psbClose");
            psbClose.Name = "psbClose";
            psbClose.Click += new EventHandler(psbClose_Click);
            resources.ApplyResources(psbSelect, "psbSelect");
            psbSelect.Appearance.Font = (Font)resources.GetObject("psbSelect.Appearance.Font");
            psbSelect.Appearance.Options.UseFont = true;
            psbSelect.Name = "psbSelect";
            psbSelect.Click += new EventHandler(psbSelect_Click);
            resources.ApplyResources(colav_contactpersoon, "colav_contactpersoon");
            colav_contactpersoon.FieldName = "av_contactpersoon";
            colav_contactpersoon.Name = "colav_contactpersoon";
            resources.ApplyResources(colav_tel, "colav_tel");
            colav_tel.FieldName = "av_tel";
            colav_tel.Name = "colav_tel";
            resources.ApplyResources(colav_fax, "colav_fax");
            colav_fax.FieldName = "av_fax";
            colav_fax.Name = "colav_fax";
            resources.ApplyResources(colav_mobiel, "colav_mobiel");
            colav_mobiel.FieldName = "av_mobiel";
            colav_mobiel.Name = "colav_mobiel";
            resources.ApplyResources(colav_email, "colav_email");
            colav_email.FieldName = "av_email";
            colav_email.Name = "colav_email";
            resources.ApplyResources(colav_website, "colav_website");
            colav_website.FieldName = "av_website";
            colav_website.Name = "colav_website";
            resources.ApplyResources(colav_reknr, "colav_reknr");
            colav_reknr.FieldName = "av_reknr";
            colav_reknr.Name = "colav_reknr";
            resources.ApplyResources(this, "$this");
            Controls.Add((Control)psbSelect);
            Controls.Add((Control)psbClose);
            Controls.Add((Control)psbDelete);
            Controls.Add((Control)psbNew);
            Controls.Add((Control)psbEdit);
            Controls.Add((Control)grdMain);
            Name = "FormAccomVerhuur";
            OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(BeforeShow);
            ((ISupportInitialize)grdMain).EndInit();
            ((ISupportInitialize)grvMain).EndInit();
            ((ISupportInitialize)psbEdit).EndInit();
            ((ISupportInitialize)psbNew).EndInit();
            ((ISupportInitialize)psbDelete).EndInit();
            ((ISupportInitialize)psbClose).EndInit();
            ((ISupportInitialize)psbSelect).EndInit();
            ResumeLayout(false);
        }
        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Registering before the first load lets a refresh message sent by this or another
            // form reach this grid later.
            grdMain.RegisterForRefreshMessage("ACCOMVERHUUR");
            grdMain.DataSource = mainList;
            // Awaited before the title and button changes, so those only run after the first load
            // has finished.
            await GetData();

            if (IsSelectForm)
            {
                Text = StringFactory.Selecteren(SoltaZaStrings.Accommodatieverhuurbedrijf);
            }
            else
            {
                Text = StringFactory.Overzicht(SoltaZaStrings.Accommodatieverhuurbedrijven);
                psbSelect.Visible = false;
            }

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

            // Only the button text changes here, while psbEdit_Click still opens the edit form for
            // any ViewOrEdit user.
            if (UserPermItem.View)
            {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        private async Task GetData()
        {
            List<AccomVerhuurModel> newList = await repo.GetAccomVerhuurList();
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            FormAccomVerhuurEdit frm = new FormAccomVerhuurEdit();
            frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);

            // A new record gets -1 as MainId, while psbEdit_Click passes the existing av_id.
            frm.MainId = -1;
            frm.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // The grid's OurChoose event is also wired here, so this check still applies when the
            // button itself is hidden.
            if (UserPermItem.ViewOrEdit)
            {
                // The model is null when no row is focused or the row isn't an AccomVerhuurModel,
                // and then nothing opens.
                AccomVerhuurModel model = grdMain.GetFocusedObject(grvMain) as AccomVerhuurModel;
                if (model != null)
                {
                    FormAccomVerhuurEdit frm = new FormAccomVerhuurEdit();
                    frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);

                    frm.MainId = model.av_id;
                    frm.Show();
                }
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            AccomVerhuurModel model = grdMain.GetFocusedObject(grvMain) as AccomVerhuurModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Accommodatieverhuurbedrijf), SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // The grid isn't changed directly after the delete, because the refresh
                    // message triggers the reload instead.
                    bool success = await repo.DeleteAccomVerhuur(model.av_id);
                    if (success)
                        MessengerHelper.SendOurRefreshMessage("ACCOMVERHUUR");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        /// <summary>
        /// This handler runs for the registered refresh message and fetches the full list again.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }
    }
}
