/*
 * Shows kenmerk records from IKenmerkRepo in a grid and opens FormKenmerkEdit for new or existing
 * rows. In select mode it also returns the focused row. BeforeShow binds mainList, loads it, then
 * sets the title and hides buttons by mode and permissions. Each reload goes through GetData, on
 * show and on a "KENMERK" refresh message, which psbDelete_Click sends after a successful delete.
 * Edit forms are opened non-modally and get the record id through MainId.
 */
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormKenmerk : FormAppBase2
    {
        /// <summary>
        /// This instance stays bound as DataSource; GetData never replaces it, but passes it with
        /// each fetched list to RefreshFromNewList.
        /// </summary>
        private List<KenmerkModel> mainList;
        IKenmerkRepo repo;

        public FormKenmerk()
        {
            this.InitializeComponent();

            
            this.mainList = new List<KenmerkModel>();
            this.repo = AppRoot.Get<IKenmerkRepo>();


            AppClass.Instance.SetGridDefaults(this.grvMain);
            this.GridViewForSelection = this.grvMain;


            // FormKenmerkEdit sets the same key, so both forms use the same rights.
            this.UserPermString = "FORMKENMERK";
        }

       

        private async Task BeforeShow(Object sender, EventArgs e)
        {
            // Registered before the first load, so a "KENMERK" refresh message raises
            // grdMain_OurDataRefresh and reloads the grid.
            this.grdMain.RegisterForRefreshMessage("KENMERK");

         

            this.grdMain.DataSource = this.mainList;

            await this.GetData();

            if (this.IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Kenmerk);
               
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Kenmerken);
                this.psbSelect.Visible = false;
            }

            if (!this.UserPermItem.Delete)
                this.psbDelete.Visible = false;

            if (!this.UserPermItem.Insert)
                this.psbNew.Visible = false;

            if (!this.UserPermItem.ViewOrEdit)
                this.psbEdit.Visible = false;

            // View-only users keep this button under a different label; FormKenmerkEdit checks the
            // same flag and opens read-only.
            if (this.UserPermItem.View)
                this.psbEdit.Text = SoltaZaStrings.Raadplegen;

        }
        private async Task GetData()
        {
         

            List<KenmerkModel> test = await this.repo.GetList();

            List<KenmerkModel> newList = (List<KenmerkModel>)test;

            this.grdMain.RefreshFromNewList<KenmerkModel>(this.grvMain, this.mainList,  newList);

        }



        private void psbNew_Click(object sender, EventArgs e)
        {
            var editForm = new FormKenmerkEdit();
            editForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // FormKenmerkEdit loads from the repo only when MainId > 0, so -1 gives a new empty
            // model.
            editForm.MainId = -1;
            editForm.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // The grid's OurChoose event is also wired to this handler, so hiding the button alone
            // would not block it.
            if (this.UserPermItem.ViewOrEdit)
            {
                var prod = this.grdMain.GetFocusedObject(this.grvMain) as KenmerkModel;

                if (prod != null)
                {
                    var editForm = new FormKenmerkEdit(  );
                    editForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    editForm.MainId = prod.km_id;
                    editForm.Show();
                }
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private  void psbSelect_Click(object sender, EventArgs e)
        {
            this.AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            
            var prod = this.grdMain.GetFocusedObject(this.grvMain) as KenmerkModel;

            if (prod != null)
            {
                // Nothing is deleted unless the user confirms; a false result shows an info
                // message and the grid is not refreshed.
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormKenmerk_RecordVerwDoorgaan, false))
                {

                    var deleted = await this.repo.Delete(prod.km_id);

                    if (deleted == true)
                        MessengerHelper.SendOurRefreshMessage("KENMERK");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt(); // kan ook FK constraint rules niet gehonoreerd betreffen
                }
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await this.GetData();
        }
    }
}
