/*
 * Lists web forms in a grid, either as an overview with new, edit and delete buttons or as a
 * selection list with a select button. BeforeShow registers the grid for the "WEBFORM" refresh
 * message, binds it to mainList and loads data. A delete sends that message, which raises
 * OurDataRefresh and runs GetData again. GetData merges repository results into the bound list
 * rather than rebinding it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public partial class FormWebForm : FormAppBase2
    {
        private List<WebFormModel> mainList;
        private IDiversenRepo repo;

        public FormWebForm()
        {
            InitializeComponent();
            this.mainList = new List<WebFormModel>();
            this.repo = AppRoot.Get<IDiversenRepo>();
            AppClass.Instance.SetGridDefaults(grvMain);
            // The grid view used when the form runs as a selection form.
            this.GridViewForSelection = grvMain;
            this.UserPermString = "FORMFILIAAL";
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.RegisterForRefreshMessage("WEBFORM");
            grdMain.DataSource = mainList;
            await GetData();
            // Select mode hides the maintenance buttons, while overview mode hides the select
            // button.
            if (this.IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Webformulier);
                this.psbDelete.Visible = false;
                this.psbNew.Visible = false;
                this.psbEdit.Visible = false;
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Webformulieren);
                this.psbSelect.Visible = false;
            }

            // Permission checks run after the mode choice, so they can only hide further buttons,
            // never show any again.
            if (!this.UserPermItem.Delete)
            {
                this.psbDelete.Visible = false;
            }
            if (!this.UserPermItem.Insert)
                this.psbNew.Visible = false;
            if (!this.UserPermItem.ViewOrEdit)
                this.psbEdit.Visible = false;
            // With view permission the edit button is relabelled to the view-only caption.
            if (this.UserPermItem.View)
                this.psbEdit.Text = SoltaZaStrings.Raadplegen;
        }

        private async Task GetData()
        {
            var newList = await this.repo.GetWebFormList();
            this.grdMain.RefreshFromNewList(this.grvMain, this.mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            var frm = new FormWebFormEdit();
            frm.SetTarget((Form)AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // MainId -1 opens the edit form for a new record.
            frm.MainId = -1; //nieuwe
            frm.Show();
        }

        /// <summary>
        /// Also raised by the grid's OurChoose event, so the permission is checked here even though
        /// the button may already be hidden.
        /// </summary>
        private void psbEdit_Click(object sender, EventArgs e)
        {
            if (this.UserPermItem.ViewOrEdit)
            {
                var model = grdMain.GetFocusedObject(grvMain) as WebFormModel;
                if (model != null)
                {
                    var frm = new FormWebFormEdit();
                    frm.SetTarget((Form)AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    frm.MainId = model.wf_id;
                    frm.Show();
                }
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Also raised by the grid's OurSelect event.
        /// </summary>
        private void psbSelect_Click(object sender, EventArgs e)
        {
            this.AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            var model = grdMain.GetFocusedObject(grvMain) as WebFormModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // A failed delete shows a message and leaves the list as it is.
                    if (await repo.DeleteWebForm(model.wf_id))
                        MessengerHelper.SendOurRefreshMessage("WEBFORM");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        /// <summary>
        /// Raised for "WEBFORM" refresh messages, including the one sent after a delete.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }
    }
}
