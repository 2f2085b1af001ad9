/*
 * Lists CertiUzbModel records in a grid, opens FormCertiUzbEdit to add or change one, and deletes
 * the focused record after confirmation. The grid stays bound to mainList for the form's whole
 * life. Each fetch goes through GetData, which passes the bound list and the repository's fresh
 * list to the grid. BeforeShow registers the grid under "CERTIUZB". That key is also the one the
 * delete path sends and the one the edit form uses as its BroadcastString. Which buttons are
 * visible depends on the user's permissions and on whether the form is opened for selection.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public partial class FormCertiUzb : FormAppBase2
    {
        private List<CertiUzbModel> mainList;
        private ICertiUzbRepo repo;

        public FormCertiUzb()
        {
            InitializeComponent();

            // BeforeShow binds the grid to this same object before the first fetch, so it must
            // already exist.
            mainList = new List<CertiUzbModel>();
            repo = AppRoot.Get<ICertiUzbRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;

            UserPermString = "FORMCERTIUZB";
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // The grid is registered and bound before the await, so it is in place even while the
            // first fetch is still pending.
            grdMain.RegisterForRefreshMessage("CERTIUZB");
            grdMain.DataSource = mainList;
            await GetData();
            if (IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZa.SoltaZaStrings.Certificaat);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZa.SoltaZaStrings.CertificatenVoorUitzendbureaus);
                psbSelect.Visible = false;
            }

            // Each permission check only hides a button. The grid events wired to the same
            // handlers stay active.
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
            if (UserPermItem.View == true)
            {
                psbEdit.Text = SoltaZa.SoltaZaStrings.Raadplegen;
            }
        }

        private async Task GetData()
        {
            var newList = await repo.GetList();

            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }
        private void psbNew_Click(object sender, EventArgs e)
        {
            FormCertiUzbEdit form = new FormCertiUzbEdit();

            form.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // A value of -1 makes the edit form build a blank model, because it loads a record
            // only when MainId is positive.
            form.MainId = -1;
            form.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // The grid's choose event is also wired to this handler, so the permission is checked
            // here as well as by hiding the button.
            if (UserPermItem.ViewOrEdit)
            {
                if (grdMain.GetFocusedObject(grvMain) is CertiUzbModel model)
                {
                    FormCertiUzbEdit form = new FormCertiUzbEdit();

                    form.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    // Only the id is passed on, so the edit form reloads the record from the
                    // repository instead of using this grid row.
                    form.MainId = model.cr_id;
                    form.Show();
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
            // Nothing happens if no row is focused or if the focused object is not a
            // CertiUzbModel.
            if (grdMain.GetFocusedObject(grvMain) is CertiUzbModel model)
            {
                if (OF.YesNoWarningBox(SoltaZa.SoltaZaStrings.Verwijderen, RegelneefStrings.Alg_CertificaatVerwDoorgaan, false))
                {
                    // A true result sends the "CERTIUZB" refresh message instead of reloading
                    // locally. A false result shows the failure notice.
                    if (await repo.Delete(model.cr_id))
                        MessengerHelper.SendOurRefreshMessage("CERTIUZB");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        /// <summary>
        /// Raised by the grid itself, and it reloads through the same GetData path as the first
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

        private async void psbSearch_Click_1(object sender, EventArgs e)
        {
            await GetData();
        }
    }
}
