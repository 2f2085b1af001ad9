/*
 * Shows goods types in a grid, optionally including dormant ones, and opens the edit form for new
 * or existing rows. The form keeps one list, mainList, as the grid's data source, and GetData
 * fetches a fresh list from the repository using the checkbox state, then merges it in through
 * RefreshFromNewList. BeforeShow binds the grid, registers it for the "GOEDSOORT" refresh key,
 * loads the data, and then sets the title and hides buttons according to permissions. A successful
 * delete only broadcasts that same key and does not reload the grid itself.
 */
using WelveVio;
using SoltaZa;
using RegelneefShared;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace Regelneef
{
    public partial class FormGoedSoort : FormAppBase2
    {
        /// <summary>
        /// This is the one instance bound as the grid's DataSource; GetData passes it to
        /// RefreshFromNewList instead of rebinding the grid.
        /// </summary>
        private List<GoedSoortModel> mainList;
        private IGoedSoortRepo repo;

        public FormGoedSoort()
        {
            InitializeComponent();

            mainList = new List<GoedSoortModel>();
            repo = AppRoot.Get<IGoedSoortRepo>();


            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;
            UserPermString = "FORMGOEDSOORT";
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Same key that psbDelete_Click sends and that the edit form sets as its
            // BroadcastString.
            grdMain.RegisterForRefreshMessage("GOEDSOORT");
            grdMain.DataSource = mainList;

            // Awaited before the title and permission steps, so those run only once the grid has
            // been filled.
            await GetData();

            if (IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Goederensoort);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Goederensoorten);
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

            // View-only users keep the edit button, but its caption becomes the Raadplegen string.
            if (UserPermItem.View)
            {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        private async Task GetData()
        {
            GoedSoortRepoGetListCriteria crit = new GoedSoortRepoGetListCriteria();
            // The checkbox's CheckedChanged handler also calls GetData, so ticking it reloads the
            // list with dormant entries included.
            crit.InclSlapend = chbInclusiefSlapend.Checked;
            List<GoedSoortModel> newList = await repo.GetList(crit);
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            FormGoedSoortEdit formGoedSoortEdit = new FormGoedSoortEdit();
            formGoedSoortEdit.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // -1 makes the edit form start from a new GoedSoortModel, because it loads from the
            // repository only when MainId is above zero.
            formGoedSoortEdit.MainId = -1;

       
            formGoedSoortEdit.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {

            // The grid's OurChoose event also calls this method, so the permission is checked here
            // as well as by hiding the button.
            if (!UserPermItem.ViewOrEdit)
                return;

            GoedSoortModel model = grdMain.GetFocusedObject(grvMain) as GoedSoortModel;
            if (model == null)
                return;

            FormGoedSoortEdit formGoedSoortEdit = new FormGoedSoortEdit();
            formGoedSoortEdit.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            formGoedSoortEdit.MainId = model.gs_id;

            

            formGoedSoortEdit.Show();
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
            GoedSoortModel model = grdMain.GetFocusedObject(grvMain) as GoedSoortModel;
            if (model == null)
                return;

            if (!OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Goederensoort), SoltaZaStrings.RecordVerwDoorgaan, false))
                return;

            // On success this only broadcasts the refresh key. On failure it shows the
            // delete-failed info and leaves the grid as it is.
            if (await repo.Delete(model.gs_id))
                MessengerHelper.SendOurRefreshMessage("GOEDSOORT");
            else
            {
                AppFunctions.ToonInfoVerwijderenMislukt();
                return;
            }
        }

        /// <summary>
        /// Fires for the grid's OurDataRefresh event.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void chbInclusiefSlapend_CheckedChanged(object sender, EventArgs e)
        {
            await GetData();
        }
    }
}
