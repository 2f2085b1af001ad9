/*
 * Lists known databases in a grid and lets the user open, create, delete or pick one. BeforeShow
 * binds mainList to the grid, loads it through GetData, and sets the title and buttons according
 * to select mode and the user's rights. New and Edit open a FormRelatedDbEdit with an integer id,
 * where -1 means a new record. A successful delete sends the "RELATEDDB" refresh message that the
 * grid registers for, and the grid's refresh event reruns GetData.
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
    public partial class FormRelatedDb : FormAppBase2
    {
        #region instance variables

        /// <summary>
        /// Bound once as the grid's DataSource; GetData refreshes it in place through
        /// RefreshFromNewList.
        /// </summary>
        List<RelatedDbModel> mainList;

        IDiversenRepo repo;

        #endregion

        #region constructor

        public FormRelatedDb()
        {
            InitializeComponent();

            mainList = new List<RelatedDbModel>();

            repo = AppRoot.Get<IDiversenRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;
            // Rights for this list come from the "FORMFILIAAL" key, so that key's rights decide
            // what the buttons allow.
            UserPermString = "FORMFILIAAL";
        }
        #endregion

        async Task BeforeShow(object sender, EventArgs e)
        {
            // This key must match the one sent after a delete below.
            grdMain.RegisterForRefreshMessage("RELATEDDB");

            grdMain.DataSource = mainList;

            await GetData();

            if (IsSelectForm)
            {
                Text = StringFactory.Selecteren(SoltaZaStrings.BekendeDatabase, true);
                // In select mode the edit, insert and delete rights are cleared for this form, so
                // the checks below hide New and Delete.
                UserPermItem.Edit = false;
                UserPermItem.Insert = false;
                UserPermItem.Delete = false;
            }
            else
            {
                Text = StringFactory.Overzicht(SoltaZaStrings.BekendeDatabases, true);
                // Outside select mode the Select button is hidden, but the grid's OurSelect event
                // still routes to psbSelect_Click.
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
            // Awaited by BeforeShow and by the refresh handler, so each call replaces the grid's
            // rows with the repository's current list.
            var newList = await repo.GetRelatedDbList();
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        #region ok en cancel events

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            if (grdMain.GetFocusedObject(grvMain) is RelatedDbModel model)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // Deletes by the integer rd_id. On success the "RELATEDDB" refresh message is
                    // sent; on failure only a message is shown.
                    bool ok = await repo.DeleteRelatedDb(model.rd_id);
                    if (ok)
                        MessengerHelper.SendOurRefreshMessage("RELATEDDB");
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
            var f = new FormRelatedDbEdit();
            f.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // -1 tells FormRelatedDbEdit to start a new record; Edit passes the selected row's
            // rd_id instead.
            f.MainId = -1;  // insert  mode
            f.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // Rights are checked again because the grid's OurChoose event also lands here, even
            // when the Edit button is hidden.
            if (UserPermItem.ViewOrEdit)
            {
                if (grdMain.GetFocusedObject(grvMain) is RelatedDbModel model)
                {
                    var f = new FormRelatedDbEdit();
                    f.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    f.MainId = model.rd_id;  // setttng the mainID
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
