/*
 * Shows the action categories in a grid and, in select mode, lets the user pick one. BeforeShow
 * binds mainList to the grid and loads it through GetData, which asks the repository for the list
 * and merges the result into that same mainList. The grid listens for the ACTIECAT refresh
 * message, which psbDelete_Click sends after a successful delete, and its OurDataRefresh handler
 * reloads the data. New and edit both open FormActieCatEdit, while the user's permissions decide
 * which buttons stay visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Regelneef
{
    public partial class FormActieCat : FormAppBase2
    {
        /// <summary>
        /// The list bound to the grid as its DataSource, passed to RefreshFromNewList along with
        /// each newly fetched list.
        /// </summary>
        List<ActieCatModel> mainList;
        IActieRepo repo;

        public FormActieCat()
        {
            InitializeComponent();

            mainList = new List<ActieCatModel>();
            repo = SoltaZa.AppRoot.Get<IActieRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            AppClass.Instance.SetGridSelectionTransparent(grvMain);
            GridViewForSelection = grvMain;

            UserPermString = "FORMACTIECAT";
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Registers for the message before the first load, so that later ACTIECAT messages
            // reach grdMain_OurDataRefresh.
            grdMain.RegisterForRefreshMessage("ACTIECAT");

            this.grdMain.DataSource = mainList;
            this.colct_at_id.ColumnEdit = AppClass.Instance.imageComboBoxActie;

            await GetData();

            if (IsSelectForm)
            {
                this.Text = SoltaZa.StringFactory.Selecteren(SoltaZa.SoltaZaStrings.Categorie);
            }
            else
            {
                this.Text = SoltaZa.StringFactory.Overzicht(SoltaZa.SoltaZaStrings.Actiecategorieën);
                this.psbSelect.Visible = false;
            }

            // Buttons the user has no right to use are hidden, and a view-only right relabels the
            // edit button as view.
            if(UserPermItem.Delete == false)    this.psbDelete.Visible = false;
            if(UserPermItem.Insert == false)    this.psbNew.Visible = false;
            if(UserPermItem.ViewOrEdit == false) this.psbEdit.Visible = false;
            if (UserPermItem.View == true) this.psbEdit.Text = SoltaZa.SoltaZaStrings.Raadplegen;
        }
        private async Task GetData()
        {
            var crit = new ActieRepoGetActieCatListCriteria();
            var newList = await repo.GetActieCatList(crit);

            // In English mode each row's descriptions are overwritten with their English versions,
            // and rows are sorted by English action, then category. Otherwise the repository's
            // order is kept.
            if (AppClass.Instance.IsEnglish)
            {
                foreach (var item in newList)
                {
                    item.ct_oms = item.ct_omsEn;
                    item.at_oms = item.at_omsEn;
                }

                grdMain.RefreshFromNewList(grvMain, mainList, newList.OrderBy(m=>m.at_omsEn).ThenBy(m=>m.ct_omsEn).ToList());
            }
            else    grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            var form = new FormActieCatEdit();
            form.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // -1 is passed in place of an existing ct_id, so the edit form starts without a
            // record.
            form.MainId = -1;
            form.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // Also wired to the grid's OurChoose event, so this check still applies when the
            // hidden edit button is bypassed.
            if (UserPermItem.ViewOrEdit == false)    return;

            var model = grdMain.GetFocusedObject(grvMain) as ActieCatModel;
            if (model != null)
            {
                var form = new FormActieCatEdit();
                form.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                form.MainId = model.ct_id;
                form.Show();
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }
        private async void psbDelete_Click(object sender, EventArgs e)
        {
            var model = grdMain.GetFocusedObject(grvMain) as ActieCatModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZa.SoltaZaStrings.Verwijderen, SoltaZa.SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // On success every grid registered for ACTIECAT, this one included, reloads;
                    // on failure only an info message is shown.
                    var success = await repo.DeleteActieCat(model.ct_id);
                    if (success) MessengerHelper.SendOurRefreshMessage("ACTIECAT");
                    else AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// Only the category description cell is coloured, using the row's ct_forecolor as an ARGB
        /// value.
        /// </summary>
        private void grvMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if(e.Column == colct_oms)
            {
                ActieCatModel model = grvMain.GetRow(e.RowHandle) as ActieCatModel;
                if (model != null)
                    e.Appearance.ForeColor = System.Drawing.Color.FromArgb(model.ct_forecolor);
            }
        }
    }
}
