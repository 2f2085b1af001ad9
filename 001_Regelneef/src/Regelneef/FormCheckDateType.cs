/*
 * Shows the CheckDateTypeModel records that belong to one Tables value, either as an overview or
 * as a picker when IsSelectForm is set. The table passed to the constructor filters the list
 * fetched in GetData and is handed on to every FormCheckDateTypeEdit opened from here. BeforeShow
 * binds the grid, loads it and applies permissions. Changes made elsewhere arrive through the
 * "CHECKDATETYPE" refresh key, which causes a full reload.
 */
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Regelneef
{
    public partial class FormCheckDateType : FormAppBase2
    {
        List<CheckDateTypeModel> mainList;
        ICheckDateRepo repo;
        /// <summary>
        /// This value both selects the rows through GetCheckDateTypeList((int)table) and goes into
        /// each edit form, so new types are stored under the same table that this list shows.
        /// </summary>
        Tables table;

        public FormCheckDateType(Tables table)
        {
            InitializeComponent();
            mainList = new List<CheckDateTypeModel>();
            repo = AppRoot.Get<ICheckDateRepo>();
            this.table = table;
            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;
            UserPermString = "FORMCHECKDATETYPE";
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // FormCheckDateTypeEdit sets this same string as its BroadcastString, and
            // psbDelete_Click sends it too. Renaming it in one place only would stop this grid
            // from reloading after those changes.
            grdMain.RegisterForRefreshMessage("CHECKDATETYPE");
            grdMain.DataSource = mainList;
            await GetData();

            if (IsSelectForm)
                Text = StringFactory.Selecteren(SoltaZaStrings.ControledatumSoort);
            else
            {
                Text = StringFactory.Overzicht(SoltaZaStrings.ControledatumSoorten);
                psbSelect.Visible = false;
            }

            if (!UserPermItem.Delete) psbDelete.Visible = false;
            if (!UserPermItem.Insert) psbNew.Visible = false;
            if (!UserPermItem.ViewOrEdit) psbEdit.Visible = false;
            if (UserPermItem.View) psbEdit.Text = SoltaZaStrings.Raadplegen;
        }

        async Task GetData()
        {
            var newList = await repo.GetCheckDateTypeList((int)table);
            // The grid stays bound to mainList; RefreshFromNewList is given both the bound list
            // and the new result.
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            FormCheckDateTypeEdit newForm = new FormCheckDateTypeEdit(table);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // FormCheckDateTypeEdit creates a new model for any MainId of zero or below, so -1
            // opens an empty record.
            newForm.MainId = -1;
            newForm.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // This check is repeated because the grid's OurChoose event also routes here, even
            // when psbEdit is hidden.
            if (UserPermItem.ViewOrEdit)
            {
                CheckDateTypeModel i = grdMain.GetFocusedObject(grvMain) as CheckDateTypeModel;
                if (i != null)
                {
                    FormCheckDateTypeEdit newForm = new FormCheckDateTypeEdit(table);
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.MainId = i.ct_id;
                    newForm.Show();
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
            CheckDateTypeModel i = grdMain.GetFocusedObject(grvMain) as CheckDateTypeModel;
            if (i != null)
            {
                // The delete runs only after confirmation. On success, the broadcast reloads this
                // list and any other grid registered for the key; a false result shows a failure
                // notice.
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormCheckDateType_RecordVerwDoorgaan, false))
                {
                    if (await repo.DeleteCheckDateType(i.ct_id))
                        MessengerHelper.SendOurRefreshMessage("CHECKDATETYPE");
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
