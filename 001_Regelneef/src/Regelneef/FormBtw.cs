/*
 * Lists BTW records from an IBtwRepo in a grid and lets the user open, create, delete or pick one,
 * as the user's permissions allow. BeforeShow binds mainList to the grid, loads it through GetData
 * and then sets the title and buttons. Later reloads come from the grid's OurDataRefresh event,
 * which also calls GetData. Deleting sends a refresh message under the same "BTW" key the grid
 * registers for, and creating or editing opens a separate FormBtwEdit window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System.Threading.Tasks;
using RegelneefShared;
using SoltaZa;
using WelveVio;

namespace Regelneef
{
    public partial class FormBtw : FormAppBase2
    {

        #region local fields
        /// <summary>
        /// The grid stays bound to this one instance, and GetData updates it in place, so assigning
        /// a new list here would leave the grid showing the old one.
        /// </summary>
        private List<BtwModel> mainList;
        private IBtwRepo repo;
        #endregion

        #region constructor
        public FormBtw()
        {
            InitializeComponent();
            mainList = new List<BtwModel>();
            this.repo = AppRoot.Get<IBtwRepo>();
            AppClass.Instance.SetGridDefaults(grvMain);
            this.GridViewForSelection = grvMain;
            this.UserPermString = "FORMBTW";
        }
        #endregion

        #region FormEvents  
        private async Task BeforeShow(object sender, EventArgs e) {
            
            this.grdMain.RegisterForRefreshMessage("BTW");

            // The list is bound before the first load so that GetData merges into the list the
            // grid already shows.
            this.grdMain.DataSource = mainList;
            await GetData();
            if (this.IsSelectForm) {
                this.Text = StringFactory.Selecteren(SoltaZa.SoltaZaStrings.BTWCode, true);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZa.SoltaZaStrings.BTWCodes, true);
                psbSelect.Visible = false;
            }
            // Each missing permission hides its button. psbEdit stays visible whenever ViewOrEdit
            // holds, and when View is set it is relabelled with the Raadplegen text.
            if (!this.UserPermItem.Delete)
            {
                psbDelete.Visible = false;
            }
            if (!this.UserPermItem.Insert)
            {
                psbNew.Visible = false;
            }
            if (!this.UserPermItem.ViewOrEdit)
            {
                psbEdit.Visible = false;
            }
            if (this.UserPermItem.View)
            {
                this.psbEdit.Text = SoltaZa.SoltaZaStrings.Raadplegen;
            }
        }

        private async Task GetData()
        {
            var newList = await repo.GetList();
            // RefreshFromNewList merges newList into the bound mainList for grvMain instead of
            // rebinding the grid.
            this.grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        #endregion

        #region EventsObjectEdit

        private void psbNew_Click(object sender, EventArgs e)
        {
            var target = new FormBtwEdit();
            target.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // A MainId of -1 opens the edit form for a new record, while psbEdit_Click passes the
            // focused record's bt_id instead.
            target.MainId = -1;
            target.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // The grid's OurChoose event also lands here even when the button is hidden, so the
            // permission is checked again. If no BtwModel has focus, nothing opens.
            if (this.UserPermItem.ViewOrEdit)
            {
                var objectToEdit = grdMain.GetFocusedObject(grvMain) as BtwModel;
                if (objectToEdit != null)
                {
                    var target = new FormBtwEdit();
                    target.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    target.MainId = objectToEdit.bt_id;
                    target.Show();
                }
            }

        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            var model = grdMain.GetFocusedObject(grvMain) as BtwModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormBtw_RecordVerwDoorgaan, false))
                {
                    // When Delete returns false, a failure notice is shown. On success the "BTW"
                    // message goes out, which is the key this grid registered for in BeforeShow.
                    if (await repo.Delete(model.bt_id))
                        MessengerHelper.SendOurRefreshMessage("BTW");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            this.AcceptSelection();
        }

        #endregion

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

    }
}
