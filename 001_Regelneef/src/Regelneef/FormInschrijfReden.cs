/*
 * Lists InschrijfReden records from an IInschrijfRedenRepo in a grid and lets the user open,
 * create, delete or pick one, as the user's permissions allow. Every load goes through GetData,
 * which builds its criteria from the chbInclusiefSlapend checkbox. That way BeforeShow, the grid's
 * OurDataRefresh event and a checkbox change all reload with the current setting. Deleting sends a
 * refresh message under the "INSCHRIJFREDEN" key the grid registers for, and creating or editing
 * opens a separate FormInschrijfRedenEdit window.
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
    public partial class FormInschrijfReden : FormAppBase2
    {

        #region local fields
        /// <summary>
        /// The grid stays bound to this one instance, and GetData updates it in place through
        /// RefreshFromNewList, so the field must not be reassigned.
        /// </summary>
        private List<InschrijfRedenModel> mainList;
        private IInschrijfRedenRepo repo;
        #endregion

        #region constructor
        public FormInschrijfReden()
        {
            InitializeComponent();
            mainList = new List<InschrijfRedenModel>();
            this.repo = AppRoot.Get<IInschrijfRedenRepo>();
            AppClass.Instance.SetGridDefaults(grvMain);
            this.GridViewForSelection = grvMain;
            this.UserPermString = "INSCHRIJFREDEN";
        }
        #endregion

        #region FormEvents  
        private async Task BeforeShow(object sender, EventArgs e) {
            
            this.grdMain.RegisterForRefreshMessage("INSCHRIJFREDEN");

            // The list is bound before the first load so that the merge in GetData targets the
            // list the grid already displays.
            this.grdMain.DataSource = mainList;
            await GetData();
            if (this.IsSelectForm) {
                this.Text = StringFactory.Selecteren(SoltaZa.SoltaZaStrings.Inschrijfreden);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZa.SoltaZaStrings.Inschrijfredenen);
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
            var crit = new InschrijfRedenRepoGetListCriteria();
            // The checkbox is read at each call, so the criterion always follows its state at the
            // moment of the load, whichever event triggered it.
            crit.InclSlapend = chbInclusiefSlapend.Checked;
            var newList = await repo.GetList(crit);
            this.grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        #endregion

        #region EventsObjectEdit

        private void psbNew_Click(object sender, EventArgs e)
        {
            var target = new FormInschrijfRedenEdit();
            target.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // A MainId of -1 opens the edit form for a new record, while psbEdit_Click passes the
            // focused record's ir_id.
            target.MainId = -1;
            target.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // The grid's OurChoose event also routes here even when the button is hidden, so the
            // permission is checked again. If no InschrijfRedenModel has focus, nothing opens.
            if (this.UserPermItem.ViewOrEdit)
            {
                var objectToEdit = grdMain.GetFocusedObject(grvMain) as InschrijfRedenModel;
                if (objectToEdit != null)
                {
                    var target = new FormInschrijfRedenEdit();
                    target.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    target.MainId = objectToEdit.ir_id;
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
            var model = grdMain.GetFocusedObject(grvMain) as InschrijfRedenModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormInschrijfReden_RecordVerwDoorgaan, false))
                {
                    // When Delete returns false, a failure notice is shown. On success the
                    // "INSCHRIJFREDEN" message goes out, which matches the key this grid
                    // registered for in BeforeShow.
                    if (await repo.Delete(model.ir_id))
                        MessengerHelper.SendOurRefreshMessage("INSCHRIJFREDEN");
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

        /// <summary>
        /// Each toggle runs a fresh repository query with the new InclSlapend value, and the result
        /// is merged into the bound list.
        /// </summary>
        private async void chbInclusiefSlapend_CheckedChanged(object sender, EventArgs e)
        {
            await GetData();
        }
    }
}
