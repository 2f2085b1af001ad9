/*
 * Shows a permission-gated list of records from IAdmRepo in a grid, with buttons to add, edit,
 * delete and, in selection mode, select one. BeforeShow binds the grid to mainList, subscribes to
 * the "ADM" refresh message and loads the first list. Later reloads run through
 * grdMain_OurDataRefresh, which the grid raises when that message arrives. Deleting a record sends
 * that same message, so the list reloads after a successful delete.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormAdm : FormAppBase2
    {
        /// <summary>
        /// The grid's data source for the form's whole life; GetData passes this same instance,
        /// with the newly fetched list, to RefreshFromNewList instead of assigning a new
        /// DataSource.
        /// </summary>
        List<AdmModel> mainList;
        IAdmRepo repo;

        private GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private GridColumn colaf_code;
        private GridColumn colaf_oms;
        private OurButton psbSelect;

        public FormAdm()
        {
            InitializeComponent();
         
            mainList = new List<AdmModel>();
            repo = AppRoot.Get<IAdmRepo>();

            AppClass.Instance.SetGridDefaults(this.grvMain);  

            this.GridViewForSelection = this.grvMain;
            this.UserPermString = "FORMFINADMIN";
        }
   
        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Subscribing under "ADM" is what lets the refresh sent by psbDelete_Click, or by any
            // other sender of that key, reach grdMain_OurDataRefresh.
            grdMain.RegisterForRefreshMessage("ADM");
            this.grdMain.DataSource = this.mainList;
            await this.GetData();

            if (this.IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.FinanciëleAdministratie);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.FinanciëleAdministraties);
                this.psbSelect.Visible = false;
            }

            // Hiding a button only removes it from view; the grid's OurChoose event is also wired
            // to psbEdit_Click, which is why that handler rechecks ViewOrEdit itself.
            if (this.UserPermItem.Delete == false) this.psbDelete.Visible = false;
            if (this.UserPermItem.Insert == false) this.psbNew.Visible = false;
            if (this.UserPermItem.ViewOrEdit == false) this.psbEdit.Visible = false;
            if (this.UserPermItem.View == true) this.psbEdit.Text = SoltaZa.SoltaZaStrings.Raadplegen;
        }

        private async Task GetData()
        {
            var newList = await this.repo.GetList();
            this.grdMain.RefreshFromNewList(this.grvMain, this.mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            FormAdmEdit f = new FormAdmEdit();
            f.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // MainId -1 opens the edit form for a new record; an existing record passes its af_id
            // instead.
            f.MainId = -1;
            f.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            if (this.UserPermItem.ViewOrEdit == true)
            {
                // Returns null when no row is focused, so a choose with an empty grid does
                // nothing.
                var model = this.grdMain.GetFocusedObject(this.grvMain) as AdmModel;
                if (model != null)
                {
                    FormAdmEdit f = new FormAdmEdit();
                    f.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    f.MainId = model.af_id;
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
            this.AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            AdmModel model = this.grdMain.GetFocusedObject(this.grvMain) as AdmModel;
            if (model == null) return;

            if (OF.YesNoWarningBox(SoltaZa.SoltaZaStrings.Verwijderen, RegelneefStrings.FormAdm_RecordVerwDoorgaan,false))
            {
                // Delete reports success as a bool; on true the "ADM" message reloads this grid,
                // on false only an info message is shown.
                var dok = await this.repo.Delete(model.af_id); 
                if (dok) MessengerHelper.SendOurRefreshMessage("ADM"); else AppFunctions.ToonInfoVerwijderenMislukt();
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await this.GetData();
        }
    }
}
