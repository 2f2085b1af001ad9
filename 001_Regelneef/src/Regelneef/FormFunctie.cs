/*
 * Shows a list of FunctieModel records in a grid whose columns and sort order come from a report
 * layout (Rep). BeforeShow creates that layout, builds the columns, binds mainList to the grid and
 * loads data. GetData turns the filter controls into criteria, queries the repository and
 * refreshes the grid. Buttons open the edit, new and remap forms or delete a record. A successful
 * delete sends the "FUNCTIE" refresh message this grid is registered for, which reloads through
 * grdMain_OurDataRefresh.
 */
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormFunctie : FormAppBase2
    {
        /// <summary>
        /// Grid data source for the form's whole life: GetData passes it with each fetched list to
        /// RefreshFromNewList and never reassigns the field.
        /// </summary>
        List<FunctieModel> mainList = new List<FunctieModel>();
        /// <summary>
        /// Null until BeforeShow runs, so CreateColumns and GetData, which read its fields and sort
        /// order, only work after that.
        /// </summary>
        private Rep rep;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDummy;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private OurCheckBox chbSpecialFilter;
        private WelveVio.OurButton psbEdit;
        private WelveVio.OurButton psbNew;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbSelect;
        private WelveVio.OurButton psbRemap;
        private DevExpress.XtraEditors.LabelControl label2;
        private IFunctieRepo repo = AppRoot.Get<IFunctieRepo>();
        /// <summary>
        /// Filled only by SetUzkFilter, which appends without clearing, so repeated calls add up
        /// their ids.
        /// </summary>
        private List<int> uzkIds = new List<int>();
        private string specialFilterDescript = "";
        private string functiegroepDisplayString = "";
        /// <summary>
        /// Replaced by the group selection dialog and emptied by the editor's Delete button. The
        /// same list object is handed to every query's criteria.
        /// </summary>
        private List<int> functiegroepValueList = new List<int>();
        private OurButtonEdit slbFunctieGroepen;
        private WelveVio.OurXtraGrid grdMain;
        private ctrlRepController ctrlRepController;
        SearchButton psbSearch;
        private OurCheckBox chbInclusiefSlapend;
        private OurTextEdit sleFu_oms;

        /// <summary>
        /// UserPermString sets which permission entry is read as UserPermItem in BeforeShow.
        /// </summary>
        public FormFunctie() : base()
        {

            InitializeComponent();
            AppClass.Instance.SetGridDefaults(this.grvMain);
            this.GridViewForSelection = this.grvMain;
            this.UserPermString = "FORMFUNCTIE";
        }

        #region "Events"
        /// <summary>
        /// Order matters: rep must exist before CreateColumns and GetData use it, and the grid is
        /// bound before the first load.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            this.grdMain.RegisterForRefreshMessage("FUNCTIE");
            rep = new Rep(7, RepTypeEnum.RepFields, false);
            rep.SetControl(this.ctrlRepController);
            AppFunctions.SetRepLanguage(rep);
            CreateColumns();
            this.grdMain.DataSource = mainList;
            await GetData();

            // If the id filter from SetUzkFilter returns nothing, the checkbox is hidden and
            // unchecked and the list reloads without that restriction. Unchecking here does not
            // cause a second reload, because the CheckedChanged handler only reacts while the box
            // has focus.
            if (mainList.Count == 0 && chbSpecialFilter.Checked)
            {
                chbSpecialFilter.Visible = false;
                chbSpecialFilter.Checked = false;
                await GetData();
            }

            if (IsSelectForm)
            {
                if (this.grvMain.OptionsSelection.MultiSelect)
                    this.Text = StringFactory.Selecteren(SoltaZaStrings.Functies);
                else
                    this.Text = StringFactory.Selecteren(SoltaZaStrings.Functie);
                this.psbRemap.Visible = false;
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Functies);
                this.psbSelect.Visible = false;
            }

            // Lacking delete rights also hides remap, not just delete.
            if (!this.UserPermItem.Delete)
            {
                this.psbDelete.Visible = false;
                this.psbRemap.Visible = false;
            }

            if (!this.UserPermItem.Insert)
            {
                this.psbNew.Visible = false;
            }

            if (!this.UserPermItem.ViewOrEdit)
            {
                this.psbEdit.Visible = false;
            }

            // With view rights the edit button keeps working but is relabelled for consulting.
            if (this.UserPermItem.View)
            {
                this.psbEdit.Text = SoltaZaStrings.Raadplegen;
            }

        }

        /// <summary>
        /// Criteria come from the current control state at call time. For example, after
        /// SetUzkFilter with ids 3 and 8 and the box still checked, UzkIds is [3, 8]; once
        /// unchecked, UzkIds is left unset.
        /// </summary>
        private async Task GetData()
        {
            FunctieRepoGetListCriteria crit = new FunctieRepoGetListCriteria();
            crit.Naam = this.sleFu_oms.Text;
            crit.InclSlapend = chbInclusiefSlapend.Checked;
            crit.FunctieGroepIds = functiegroepValueList;
            if (uzkIds.Count > 0 && chbSpecialFilter.Checked)
                crit.UzkIds = uzkIds;

            List<FunctieModel> newList = await repo.GetList(crit, rep.SortOrder);
            this.grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        /// <summary>
        /// Columns follow RepFieldList order with VisibleIndex 0, 1, 2, and are appended to what
        /// the view already holds, so a rebuild must clear the columns first.
        /// </summary>
        private void CreateColumns()
        {
            int i = 0;
            foreach (RepFieldModel repField in rep.RepFieldList)
            {
                DevExpress.XtraGrid.Columns.GridColumn grcCol = rep.RepGridColumn(repField);
                grcCol.VisibleIndex = i++;
                this.grvMain.Columns.Add(grcCol);
            }
        }
        private void psbNew_Click(object sender, EventArgs e)
        {
            FormFunctieEdit form = new FormFunctieEdit();
            form.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // -1 is passed in place of an existing fu_id, unlike the edit path.
            form.MainId = -1;
            form.Show();
        }

        /// <summary>
        /// Also wired to the grid's OurChoose event, so the permission is checked here as well as
        /// by hiding the button.
        /// </summary>
        private void psbEdit_Click(object sender, EventArgs e)
        {
            if (this.UserPermItem.ViewOrEdit)
            {
                var current = this.grdMain.GetFocusedObject(this.grvMain) as FunctieModel;
                if (current != null)
                {
                    FormFunctieEdit form = new FormFunctieEdit();
                    form.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    form.MainId = current.fu_id;
                    form.Show();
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
            var functie = grdMain.GetFocusedObject(grvMain) as FunctieModel;
            if (functie != null)
            {
                // Nothing is deleted unless the user confirms; failure only shows a message and
                // leaves the list as is.
                if (OF.YesNoWarningBox (this.psbDelete.Text, RegelneefStrings.FormFunctie_RecordVerwDoorgaan, false)) {
					var res = await this.repo.Delete(functie.fu_id);
                    if (res)
                        MessengerHelper.SendOurRefreshMessage("FUNCTIE");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }


        private async void psbSearch_Click(object sender, EventArgs e)
        {

            await GetData();
        }
        #endregion
        #region "Functions"
        /// <summary>
        /// Makes the filter checkbox visible, labelled and checked; the ids only affect queries
        /// that run afterwards.
        /// </summary>
        public void SetUzkFilter(List<int> uzkIdsList, string filterDescript)
        {
            foreach (var id in uzkIdsList)
                this.uzkIds.Add(id);

            specialFilterDescript = filterDescript;
            chbSpecialFilter.Visible = true;
            chbSpecialFilter.Text = filterDescript;
            chbSpecialFilter.Checked = true;
        }

        #endregion

        /// <summary>
        /// Ellipsis opens a modal group picker. On a selection, the shown text lists the group
        /// names sorted by fg_oms and the id list is replaced. The Delete button clears both.
        /// Neither path reloads the grid; the next search uses the new ids.
        /// </summary>
        private async void slbFunctieGroepen_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormFunctieGroep newForm = new FormFunctieGroep();
                newForm.EnableSelection(true);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);

                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    List<FunctieGroepModel> lstFunctieGroepen = newForm.GetSelectedList<FunctieGroepModel>();
                    functiegroepDisplayString = lstFunctieGroepen.OrderBy(m => m.fg_oms).Select(m => m.fg_oms).ToInList();
                    functiegroepValueList.Clear();
                    lstFunctieGroepen.ForEach(fg => functiegroepValueList.Add(fg.fg_id));
                    slbFunctieGroepen.Text = functiegroepDisplayString;
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                functiegroepDisplayString = "";
                functiegroepValueList.Clear();
                slbFunctieGroepen.Text = functiegroepDisplayString;
            }
        }

        /// <summary>
        /// Shared by the filter fields, so pressing Enter in any of them runs the same search as
        /// the button.
        /// </summary>
        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                psbSearch.PerformClick();
        }

        /// <summary>
        /// Opens the remap form for the focused record; hidden in selection mode and without delete
        /// rights.
        /// </summary>
        private void psbRemap_Click(object sender, EventArgs e)
        {
            var current = this.grdMain.GetFocusedObject(this.grvMain) as FunctieModel;
            if (current != null)
            {
                FormFunctieRemap form = new FormFunctieRemap();
                form.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                form.FunctieVan = current;
                form.Show();
            }
        }

        /// <summary>
        /// Clearing first stops CreateColumns from adding a second copy of every column. The reload
        /// picks up the new layout's sort order.
        /// </summary>
        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            this.grvMain.Columns.Clear();
            CreateColumns();
            await GetData();
            Application.DoEvents();
        }


        /// <summary>
        /// The Focused check limits reloads to changes the user makes, not ones set in code.
        /// </summary>
        private async void chbInclusiefSlapend_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chbInclusiefSlapend.Focused)
                await GetData();
        }

        private async void chbSpecialFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chbSpecialFilter.Focused)
            {
                await GetData();
            }
        }
    }
}
