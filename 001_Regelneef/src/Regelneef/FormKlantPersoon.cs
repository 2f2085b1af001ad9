/*
 * Lists the contact persons of one customer (kl_id) in a grid and lets the user add, open, delete
 * or mark one as correspondence person, each action gated by the FORMKLANT permissions. The grid
 * is bound once to mainList and reloaded through GetData. Deletes and correspondence changes do
 * not reload directly; they broadcast the KLANTPERSOON refresh message that the grid registers
 * for, whose OurDataRefresh handler calls GetData. Editing happens in separate
 * FormKlantPersoonEdit windows.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormKlantPersoon : FormAppBase2
    {
        /// <summary>
        /// kl_naam is only used to extend the window title; kl_id scopes the list and new persons.
        /// </summary>
        public FormKlantPersoon(int kl_id, string kl_naam)
        {
            InitializeComponent();

            this.mainList = new List<KlantPersoonModel>();
            this.repo = AppRoot.Get<IKlantRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);

            this.GridViewForSelection = grvMain;
            this.UserPermString = "FORMKLANT";
            this.kl_id = kl_id;
            this.kl_naam = kl_naam;
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            this.grdMain.RegisterForRefreshMessage("KLANTPERSOON");
            // The list is bound before the first load so RefreshFromNewList updates the list
            // already shown.
            this.grdMain.DataSource = this.mainList;
            await GetData();

            if (IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Contactpersoon);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Contactpersonen);
                this.psbSelect.Visible = false;
            }

            if (this.kl_naam.IsNotNullOrWhiteSpace()) this.Text = this.Text  + " - " + kl_naam; 

            // Only a flag equal to true keeps a button; any other value hides it.
            if (UserPermItem.Delete != true)
            {
                psbDelete.Visible = false;
            }

            if (UserPermItem.Insert != true)
            {
                psbNew.Visible = false;
            }

            if (UserPermItem.ViewOrEdit != true)
            {
                psbEdit.Visible = false;
                psbKlantPersoonCorr.Visible = false;
            }

            // With view-only rights the edit button is relabelled so it opens the person for
            // reading.
            if (UserPermItem.View)
            {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        private async Task GetData()
        {
            List<KlantPersoonModel> newList = await this.repo.GetKlantPersoonList(kl_id);

            this.grdMain.RefreshFromNewList(this.grvMain, this.mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            var newForm = new FormKlantPersoonEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // A new person gets MainId -1 and is tied to this customer through kp_kl_id.
            newForm.MainId = -1;
            newForm.kp_kl_id = kl_id;
            newForm.Show();
        }

        /// <summary>
        /// Also wired to the grid's OurChoose event, so choosing a row opens it; without a focused
        /// row nothing happens.
        /// </summary>
        private void psbEdit_Click(object sender, EventArgs e)
        {
            if (UserPermItem.ViewOrEdit)
            {
                KlantPersoonModel model = grdMain.GetFocusedObject(grvMain) as KlantPersoonModel;

                if (model != null)
                {
                    var newForm = new FormKlantPersoonEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.MainId = model.kp_id;
                    newForm.Show();
                }
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Also reached from the grid's OurSelect event.
        /// </summary>
        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            KlantPersoonModel model = grdMain.GetFocusedObject(grvMain) as KlantPersoonModel;

            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // On success the refresh message reloads grids registered for KLANTPERSOON,
                    // including this one; on failure the user is told and the list is left as it
                    // was.
                    if (await repo.DeleteKlantPersoon(model.kp_id)) MessengerHelper.SendOurRefreshMessage("KLANTPERSOON"); else AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void psbKlantPersoonCorr_Click(object sender, EventArgs e)
        {
            KlantPersoonModel model = grdMain.GetFocusedObject(grvMain) as KlantPersoonModel;

            if (model != null)
            {
                // The refresh is sent without checking the repository result.
                await repo.KlantPersoonMakeCorr(kl_id, model.kp_id);
                MessengerHelper.SendOurRefreshMessage("KLANTPERSOON");
            }
        }
    }
}
