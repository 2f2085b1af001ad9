/*
 * Overview and selection list of OpleidModel records, filtered by a name typed in the search box.
 * GetData builds the criteria, asks the IOpleidRepo for a list and merges it into mainList, which
 * stays bound to the grid. New and Edit open a FormOpleidEdit, and Delete removes the focused
 * record after confirmation. BeforeShow hides buttons by permission and by whether the form is
 * used for selection. After a successful delete the "OPLEID" refresh message is sent, and the grid
 * is registered for that message. The grid's OurDataRefresh event reloads through GetData.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace Regelneef
{
    public partial class FormOpleid : FormAppBase2
    {
        // members
        List<OpleidModel> mainList;
        /// <summary>
        /// Resolved once per form and shared by GetData and the delete handler.
        /// </summary>
        IOpleidRepo repo;

        // ctor
        public FormOpleid()
        {
            InitializeComponent();

            this.mainList = new List<OpleidModel>();
            this.repo = AppRoot.Get<IOpleidRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            // Ties grvMain to the base form's selection handling, used by AcceptSelection.
            this.GridViewForSelection = grvMain;

            this.UserPermString = "FORMOPLEID";
        }


        // eventen screen
        async Task BeforeShow(object sender, EventArgs e)
        {
            // Registration happens before the first load, so that "OPLEID" messages are already
            // picked up, including those from this form's delete and from FormOpleidEdit.
            grdMain.RegisterForRefreshMessage("OPLEID");
            // Bound once. Every GetData call passes this same list, together with the new result,
            // to RefreshFromNewList.
            grdMain.DataSource = this.mainList;
            await this.GetData();

            // selectie vs edit
            if (this.IsSelectForm == true)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Opleiding); ;
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Opleidingen);
                this.psbSelect.Visible = false;
            }

            // permission
            if (this.UserPermItem.Delete == false)
            {
                this.psbDelete.Visible = false;
            }
            if (this.UserPermItem.Insert == false)
            {
                this.psbNew.Visible = false;
            }
            if (this.UserPermItem.ViewOrEdit == false)
            {
                this.psbEdit.Visible = false;
            }
            // With View permission, the edit button stays and is relabelled to open the record
            // read-only.
            if (this.UserPermItem.View == true)
            {
                this.psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        async Task GetData()
        {
            // criteria opdoen
            RegelneefShared.OpleidRepoGetListCriteria crit = new RegelneefShared.OpleidRepoGetListCriteria();
            // The name filter is passed exactly as typed. It is not trimmed, and a blank box is
            // passed as well.
            crit.Naam = (this.sleOp_naam.Text);

            // opvragen & opslaan 
            var newList = await repo.GetList(crit);
            grdMain.RefreshFromNewList(grvMain, this.mainList, newList);
        }

        // eventen form, gewoon
        private void psbNew_Click(object sender, EventArgs e)
        {
            FormOpleidEdit frm = new FormOpleidEdit();
            frm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // -1 makes FormOpleidEdit create a new model, since it only loads positive ids.
            frm.MainId = -1;
            frm.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // Reached from the button and from the grid's OurChoose event. The check is needed
            // here because the grid can call this even when the button is hidden.
            if (this.UserPermItem.ViewOrEdit)
            {
                RegelneefShared.OpleidModel model = grdMain.GetFocusedObject(grvMain) as RegelneefShared.OpleidModel;
                if (model != null)
                {
                    FormOpleidEdit frm = new FormOpleidEdit();
                    frm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    frm.MainId = model.op_id;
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
            this.AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            // Acts on the focused row. Without a focused OpleidModel, nothing happens.
            RegelneefShared.OpleidModel model = grdMain.GetFocusedObject(grvMain) as RegelneefShared.OpleidModel;
            if (model != null)
            {
                bool ok = OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormOpleid_RecordVerwDoorgaan, false);
                if (ok)
                {
                    // The reload happens through the refresh message rather than a direct GetData
                    // call. A false result from Delete shows a failure notice instead.
                    if (await repo.Delete(model.op_id))
                        MessengerHelper.SendOurRefreshMessage("OPLEID");

                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await this.GetData();
        }

        private async void psbSearch_Click(object sender, EventArgs e)
        {
            await this.GetData();
        }

        /// <summary>
        /// Wired to the search button. Pressing Enter in the name box also ends up here through
        /// KeyDownSearch.
        /// </summary>
        private async void psbSearch_Click_1(object sender, EventArgs e)
        {
            await this.GetData();
        }

        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                psbSearch.PerformClick();
        }
    }
}
