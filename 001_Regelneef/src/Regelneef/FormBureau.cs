/*
 * Lists bureau records in a grid and lets the user open, create, delete or pick one. BeforeShow
 * binds mainList to the grid, loads it through GetData, and then hides the buttons that the user's
 * rights don't allow. GetData also runs again when the grid raises its refresh event. New and Edit
 * open a FormBureauEdit, and a successful delete sends the "BUREAU" refresh message that the grid
 * registers for.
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
    public partial class FormBureau : FormAppBase2
    {
        #region instance variables

        /// <summary>
        /// Bound once as the grid's DataSource and never replaced; GetData passes it, together with
        /// each freshly loaded list, to RefreshFromNewList.
        /// </summary>
        List<BureauModel> mainList;

        IBureauRepo repo;

        #endregion

        #region constructor

        public FormBureau()
        {
            InitializeComponent();

            mainList = new List<BureauModel>();

            repo = AppRoot.Get<IBureauRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;
            // FormBureauEdit uses the same permission key, so both forms check the same rights.
            UserPermString = "FORMBUREAU";

        }
        #endregion

        async Task BeforeShow(object sender, EventArgs e)
        {
            // This key must match the one sent after a delete below and FormBureauEdit's
            // BroadcastString.
            grdMain.RegisterForRefreshMessage("BUREAU");

            grdMain.DataSource = mainList;

            // Awaited, so the list is loaded before the title and button visibility are set.
            await GetData();

            if (IsSelectForm)
            {
                Text = StringFactory.Selecteren(SoltaZaStrings.Bureau);
            }
            else
            {
                Text = StringFactory.Overzicht(SoltaZaStrings.Bureaus);
                psbSelect.Visible = false; // geen gebruik: we gaan alleen naar EDIT
            }

            //maak het juiste zichtbaar
            if (!UserPermItem.Delete)
                psbDelete.Visible = false;
            if (!UserPermItem.Insert)
                psbNew.Visible = false;
            if (!UserPermItem.ViewOrEdit)
                psbEdit.Visible = false;

            // alleen teksten goed zetten
            if (UserPermItem.View)
                psbEdit.Text = SoltaZaStrings.Raadplegen;
        }

        private async Task GetData()
        {
            var newList = await repo.GetList();
            // The grid keeps mainList as its source, so the new rows are handed over through
            // RefreshFromNewList rather than by assigning DataSource again.
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        #region ok en cancel events

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {

            if (grdMain.GetFocusedObject(grvMain) is BureauModel model)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormBureau_RecordVerwDoorgaan, false))
                {
                    // A successful delete sends the "BUREAU" refresh message instead of reloading
                    // here; if it fails, only a message is shown and the list stays as it was.
                    bool ok = await repo.Delete(model.bu_uid);
                    if (ok)
                        MessengerHelper.SendOurRefreshMessage("BUREAU");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            var f = new FormBureauEdit();
            f.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // An empty uid makes FormBureauEdit.BeforeShow create a new BureauModel instead of
            // loading one.
            f.BureauUid = string.Empty;  // insert  mode
            f.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // Rights are checked again because the grid's OurChoose event also lands here, even
            // when the Edit button is hidden.
            if (UserPermItem.ViewOrEdit)
            {
                if (grdMain.GetFocusedObject(grvMain) is BureauModel model)
                {
                    var f = new FormBureauEdit();
                    f.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    f.BureauUid = model.bu_uid;  // setttng the mainID
                    f.Show();
                }
            }
        }
        private void psbSelect_Click(object sender, EventArgs e)
        {
            // The grid's OurSelect event also lands here.
            AcceptSelection();
        }

        #endregion
    }
}
