/*
 * Lists AanvraagOpmerkSoortModel records from IAanvraagOpmerkSoortRepo in a grid, which serves
 * either as an overview or as a picker when IsSelectForm is set. The constructor creates the bound
 * list and resolves the repository. BeforeShow binds the grid and does the first load, and later
 * reloads run through GetData when the grid raises OurDataRefresh. New and edit open
 * FormAanvraagOpmerkSoortEdit for an id. Delete goes through the repository and then broadcasts
 * the refresh key this grid registered.
 */
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace Regelneef
{
    public partial class FormAanvraagOpmerkSoort : FormAppBase2
    {
        /// <summary>
        /// This is the one list instance bound as the grid's DataSource, and RefreshFromNewList
        /// receives it together with each fresh result. Assigning a new list to this field would
        /// leave the grid bound to the old object.
        /// </summary>
        List<AanvraagOpmerkSoortModel> mainList;
        IAanvraagOpmerkSoortRepo repo;
        
        public FormAanvraagOpmerkSoort()
        {
            InitializeComponent();
            mainList = new List<AanvraagOpmerkSoortModel>();
            repo = AppRoot.Get<IAanvraagOpmerkSoortRepo>();
            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;
            UserPermString = "FORMAANVRAAGOPMERKSOORT";
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // The key must stay identical to the one sent in psbDelete_Click, because after a
            // delete the grid's rows are reloaded through that broadcast rather than removed here.
            grdMain.RegisterForRefreshMessage("AANVRAAGOPMERKSOORT");
            grdMain.DataSource = mainList;
            // DataSource is set before the first load, so even the initial RefreshFromNewList
            // works against the bound list.
            await GetData();

            if (IsSelectForm)
                Text = StringFactory.Selecteren(SoltaZaStrings.Contactsoort);
            else
            {
                Text = StringFactory.Overzicht(SoltaZaStrings.ContactsoortenBijAanvragen);
                psbSelect.Visible = false;
            }

            // Buttons the user lacks rights for are hidden rather than disabled. View-only users
            // keep psbEdit, but its caption reads Raadplegen.
            if (!UserPermItem.Delete) psbDelete.Visible = false;
            if (!UserPermItem.Insert) psbNew.Visible = false;
            if (!UserPermItem.ViewOrEdit) psbEdit.Visible = false;
            if (UserPermItem.View) psbEdit.Text = SoltaZaStrings.Raadplegen;
        }

        async Task GetData()
        {
            var newList = await repo.GetList();
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        } 

        private async void psbNew_Click(object sender, EventArgs e)
        {
            FormAanvraagOpmerkSoortEdit newForm = new FormAanvraagOpmerkSoortEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // -1 marks a new record; the edit handler passes the focused row's os_id instead.
            newForm.MainId = -1;
            await newForm.Show();
        }

        private async void psbEdit_Click(object sender, EventArgs e)
        {
            // The permission is checked again here because a double-click on the grid (OurChoose)
            // also reaches this handler, even when psbEdit is hidden.
            if (UserPermItem.ViewOrEdit)
            {
                AanvraagOpmerkSoortModel model = grdMain.GetFocusedObject(grvMain) as AanvraagOpmerkSoortModel;
                if (model != null)
                {
                    FormAanvraagOpmerkSoortEdit newForm = new FormAanvraagOpmerkSoortEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.MainId = model.os_id;
                    await newForm.Show();
                }
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            //Pick up the selected record 
            AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            AanvraagOpmerkSoortModel model = grdMain.GetFocusedObject(grvMain) as AanvraagOpmerkSoortModel;
            if (model != null)
            {
                // Nothing is deleted unless the user confirms. A false result from repo.Delete
                // shows a failure notice and leaves the grid unchanged.
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormAanvraagOpmerkSoort_RecordVerwDoorgaan, false))
                { 
                    if (await repo.Delete(model.os_id))
                        MessengerHelper.SendOurRefreshMessage("AANVRAAGOPMERKSOORT");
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
