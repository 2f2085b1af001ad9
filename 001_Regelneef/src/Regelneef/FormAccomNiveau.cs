/*
 * Lists accommodation levels in a grid and opens the edit form for a new or focused row, or
 * returns the focused row when used as a selection form. BeforeShow binds the grid to mainList,
 * loads data and sets title and buttons by mode and user permissions. GetData is the single load
 * path, run on show and again from the grid's refresh event. Deleting does not reload directly but
 * broadcasts the refresh key the grid registered for.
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
    public partial class FormAccomNiveau : FormAppBase2
    {
        /// <summary>
        /// Bound to the grid once in BeforeShow and never reassigned; GetData passes this same
        /// instance to RefreshFromNewList with each newly fetched list, so it stays the grid's data
        /// source.
        /// </summary>
        private List<AccomNiveauModel> mainList;
        private IAccomNiveauRepo repo;

        public FormAccomNiveau()
        {
            InitializeComponent();
            mainList = new List<AccomNiveauModel>();
            repo = AppRoot.Get<IAccomNiveauRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);

            GridViewForSelection = grvMain;

            UserPermString = "FORMACCOMNIVEAU";
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.RegisterForRefreshMessage("ACCOMNIVEAU");
            grdMain.DataSource = mainList;

            await GetData();

            //Titel
            if (IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Accommodatieniveau);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Accommodatieniveaus);
                psbSelect.Visible = false;
            }


            //Hide permission knoppen en pas de zichtbaarheid toe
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
            // View is checked apart from ViewOrEdit: users who may only view keep the edit button,
            // relabelled with the Raadplegen text.
            if (UserPermItem.View)
            {
                this.psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        private async Task GetData()
        {
            List<AccomNiveauModel> newList = await repo.GetList();

            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            var frm = new FormAccomNiveauEdit();
            frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            frm.MainId = -1;
            frm.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // Also reached from the grid's OurChoose event, so the permission is checked here and
            // not only by hiding the button; with no focused row nothing opens.
            if (UserPermItem.ViewOrEdit)
            {
                var model = grdMain.GetFocusedObject(grvMain) as AccomNiveauModel;
                if (model != null)
                {
                    var frm = new FormAccomNiveauEdit();
                    frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    frm.MainId = model.an_id;
                    frm.Show();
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
            var model = grdMain.GetFocusedObject(grvMain) as AccomNiveauModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Accommodatieniveau), SoltaZaStrings.RecordVerwDoorgaan))
                {
                    // On success the refresh message uses the same key as
                    // RegisterForRefreshMessage in BeforeShow; on failure an info message is shown
                    // and the list is left as it is.
                    if (await repo.Delete(model.an_id))
                        MessengerHelper.SendOurRefreshMessage("ACCOMNIVEAU");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }
    }
}
