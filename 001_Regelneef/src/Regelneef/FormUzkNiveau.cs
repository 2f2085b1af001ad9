/*
 * Lists UzkNiveauModel records in a grid. From there the user can open FormUzkNiveauEdit to add or
 * change a record, or delete the focused record. Records come from IUzkNiveauRepo and are passed,
 * together with mainList, the list the grid is bound to, into RefreshFromNewList. After a delete
 * the "UZKNIVEAU" message is sent, and the grid's OurDataRefresh handler reloads through GetData.
 * The edit form sets its BroadcastString to the same key. Buttons are hidden according to the
 * user's rights when BeforeShow runs.
 */
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using Regelneef;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormUzkNiveau : FormAppBase2
    {
        /// <summary>
        /// The field is never reassigned after the constructor, so the grid stays bound to this one
        /// instance that GetData hands to RefreshFromNewList.
        /// </summary>
        private List<UzkNiveauModel> mainList;
        private IUzkNiveauRepo repo;

        public FormUzkNiveau()
        {
            InitializeComponent();

            mainList = new List<UzkNiveauModel>();
            repo = AppRoot.Get<IUzkNiveauRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);

            GridViewForSelection = grvMain;
            // FormUzkNiveauEdit uses the same permission string, so both forms share one set of
            // rights.
            UserPermString = "FORMUZKNIVEAU";
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.RegisterForRefreshMessage("UZKNIVEAU");

            // The grid is bound before the first load, so the first GetData already works on the
            // list the grid shows.
            grdMain.DataSource = mainList;
            await GetData();

            if (IsSelectForm)
            {
                Text = StringFactory.Selecteren(SoltaZaStrings.Medewerkerniveau);
            }
            else
            {
                Text = StringFactory.Overzicht(SoltaZaStrings.Medewerkerniveaus);

                psbSelect.Visible = false;
            }

            // Hiding a button does not stop the grid's OurChoose event from reaching
            // psbEdit_Click, which is why that handler checks ViewOrEdit again.
            if (!UserPermItem.Delete)
            {
                psbDelete.Visible = false;
            }

            if (!UserPermItem.Insert)
            {
                psbNew.Visible = false;
            }

            if (!UserPermItem.ViewOrEdit)
            {
                psbEdit.Visible = false;
            }

            // With view rights the edit button's caption reads Raadplegen, matching the read-only
            // mode of FormUzkNiveauEdit.
            if (UserPermItem.View)
            {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        private async Task GetData()
        {
            List<UzkNiveauModel> newList = await repo.GetList();
            grdMain.RefreshFromNewList<UzkNiveauModel>(grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            FormUzkNiveauEdit f = new FormUzkNiveauEdit();
            f.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // -1 marks a new record: FormUzkNiveauEdit loads from the repository only when MainId
            // > 0, and otherwise starts from a new UzkNiveauModel.
            f.MainId = -1;
            f.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            if (UserPermItem.ViewOrEdit)
            {
                // Nothing happens when no row is focused or the focused object is not an
                // UzkNiveauModel, for example on an empty grid.
                if (grdMain.GetFocusedObject(grvMain) is UzkNiveauModel model)
                {
                    FormUzkNiveauEdit f = new FormUzkNiveauEdit();
                    f.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    f.MainId = model.un_id;
                    f.Show();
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
            if (grdMain.GetFocusedObject(grvMain) is UzkNiveauModel model)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormUzkNiveau_RecordVerwDoorgaan, false))
                {
                    // On success the grid's registered key is sent so the list reloads; a false
                    // result only shows a failure notice and leaves the list unchanged.
                    if (await repo.Delete(model.un_id))
                        MessengerHelper.SendOurRefreshMessage("UZKNIVEAU");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        private void grvMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the code cell is coloured; un_forecolor holds a packed ARGB int, for example
            // -65536 (0xFFFF0000) gives opaque red.
            if (e.Column.FieldName == "un_code")
            {
                if (((GridView)sender).GetRow(e.RowHandle) is UzkNiveauModel model)
                e.Appearance.ForeColor = Color.FromArgb(model.un_forecolor);
            }
        }
    }
}
