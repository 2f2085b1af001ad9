/*
 * Shows UitleenModel records in a grid filtered by name, contact name, checked branches and the
 * InclSlapend flag, and lets the user open, create, delete, select, make documents for, or export
 * them to Excel. BeforeShow must run first: it fills the branch filter, builds the grid report
 * definition `rep` and its columns, and only then loads data. Every search trigger funnels into
 * GetData: the button, Enter in a filter field, the checkbox, the grid's refresh event and a
 * report change. GetData rebuilds the criteria from the controls and merges the repository result
 * into `mainList`, the list the grid is bound to.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WelveVio;
using RegelneefShared;
using System.Linq;
using System.Linq.Dynamic;
using SoltaZa;

namespace Regelneef
{
    public partial class FormUitleen : FormAppBase2
    {

        #region Members
        /// <summary>
        /// Assigned as the grid's DataSource once in BeforeShow. GetData passes it to
        /// RefreshFromNewList with each new result instead of rebinding, so this instance must stay
        /// the bound one.
        /// </summary>
        List<UitleenModel> mainList;
        IUitleenRepo repo;
        /// <summary>
        /// Stays null until BeforeShow creates it. CreateColumns reads its field list, so columns
        /// can only be built after that.
        /// </summary>
        Rep rep = null;
        #endregion

        #region Constructor
        public FormUitleen()
        {
            InitializeComponent();
            mainList = new List<UitleenModel>();
            // Resolved once from AppRoot and shared by GetData and the delete handler.
            repo = AppRoot.Get<IUitleenRepo>();
            AppClass.Instance.SetGridDefaults(grvMain);
            this.GridViewForSelection = grvMain;
			// Multi-select lets the document action and the "selected records" Excel export take
			// several rows at once.
			grvMain.OptionsSelection.MultiSelect = true;
            UserPermString = "FORMUITLEEN";
        }
        #endregion


        private async System.Threading.Tasks.Task BeforeShow(object sender, EventArgs e)
        {
            // Filled before the first GetData, because the criteria read the branch control's
            // CheckedValueList.
            CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());
            grdMain.RegisterForRefreshMessage("UITLEEN");
            grdMain.DataSource = mainList;
            // Must exist before CreateColumns below; the same object also drives the report and
            // Excel controls.
            rep = new Rep((int)AppBaseRep.Uitleen, RepTypeEnum.Grid);
            rep.SetControl(ctrlRepController, ctrlRepExcel);
            AppFunctions.SetRepLanguage(rep);
            if (!AppClass.Instance.ExcelEnabled)
                ctrlRepExcel.Enabled = false;
            CreateColumns();
			// Loads only after the columns exist, so the first result shows in the configured
			// layout.
			await GetData();
			// Select mode hides the documents button; overview mode hides the select button
			// instead.
			if (IsSelectForm)
			{
                this.Text = SoltaZa.StringFactory.Selecteren(SoltaZaStrings.Uitlener);
                psbDocs.Visible = false;
            }
			else
			{
                this.Text = SoltaZa.StringFactory.Overzicht(SoltaZaStrings.Uitleners);
                psbSelect.Visible = false;
            }
            if (!UserPermItem.Delete)
            {
                psbDelete.Visible = false;
            }
            if (!UserPermItem.Insert)
            {
                psbNew.Visible = false;
            }
            // When View is granted, the edit button stays but is relabelled with the Raadplegen
            // string.
            if (!UserPermItem.ViewOrEdit)
            {
                psbEdit.Visible = false;
            }
            if (UserPermItem.View)
            {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        private async System.Threading.Tasks.Task GetData()
		{
            // Built fresh on each call from the current control values, so a search always
            // reflects what is on screen.
            UitleenRepoGetListCriteria crit = new UitleenRepoGetListCriteria()
            { InclSlapend = chbInclusiefSlapend.Checked,
                Naam = sleUi_naam.Text,
                ContactNaam = sleContactNaam.Text,
                FiliaalIds = CtrlFiliaal.CheckedValueList };
            List<UitleenModel> newList = await repo.GetList(crit);
			grdMain.RefreshFromNewList(grvMain, mainList, newList);
		}

        private void CreateColumns()
        {
            int index = 0;
            // Columns get consecutive VisibleIndex values in RepFieldList order; three fields get
            // 0, 1 and 2.
            foreach (RepFieldModel field in rep.RepFieldList)
            {
                var col = rep.RepGridColumn(field);
                col.VisibleIndex = index++;
                grvMain.Columns.Add(col);
            }
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            FormUitleenEdit form = new FormUitleenEdit();
            form.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // MainId -1 opens the edit form for a new record rather than an existing id.
            form.MainId = -1;
            form.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // Permission is checked again here because the grid's OurChoose event also routes to
            // this handler, even when the edit button is hidden.
            if (UserPermItem.ViewOrEdit)
            {
                UitleenModel model = grdMain.GetFocusedObject(grvMain) as UitleenModel;
                if (model != null)
                {
                    FormUitleenEdit form = new FormUitleenEdit();
                    form.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    form.MainId = model.ui_id;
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
            AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            UitleenModel model = grdMain.GetFocusedObject(grvMain) as UitleenModel;
            if (model != null)
            {
                // Only after confirmation. On success it sends the "UITLEEN" refresh message the
                // grid registered for in BeforeShow; a false result shows the failure info
                // instead.
                if (OF.YesNoWarningBox(SoltaZa.SoltaZaStrings.Verwijderen, RegelneefStrings.FormUitleen_RecordVerwDoorgaan))
                {
                    if (await repo.Delete(model.ui_id))
                        WelveVio.MessengerHelper.SendOurRefreshMessage("UITLEEN");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void psbDocs_Click(object sender, EventArgs e)
        {
            UitleenModel model = grdMain.GetFocusedObject(grvMain) as UitleenModel;
            if (model != null)
            {
                // Needs a focused row, then passes all selected ids plus the focused id to the
                // layout.
                List<UitleenModel> list = grdMain.GetSelectedObjects<UitleenModel>(grvMain);
                List<int> idList = list.Select(m => m.ui_id).ToList();
                UitleenLayout layout = new UitleenLayout();
                await layout.Start(idList, model.ui_id, CurrentScreen);
            }
        }

        private async void psbSearch_Click(object sender, EventArgs e)
        {
            await GetData();
        }

        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            // Enter in any filter field runs the search through the search button.
            if (e.KeyCode == Keys.Return)
                psbSearch.PerformClick();
        }

        #region Events
        private async void chbInclusiefSlapend_CheckedChanged(object sender, EventArgs e)
        {
            await GetData();
        }
        #endregion

        private void grvMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Null cells are skipped; any cell whose text is exactly "0" is drawn light grey.
            if (e.CellValue != null)
            {
                string s = e.CellValue.ToString();
                if (s.Equals("0"))
                    e.Appearance.ForeColor = Color.LightGray;
            }
        }

        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            // The old columns are removed before rebuilding from the changed report definition,
            // otherwise the new columns would be added after them; data is then reloaded.
            grvMain.Columns.Clear();
            CreateColumns();
            await GetData();
            System.Windows.Forms.Application.DoEvents();
        }

        private void ctrlRepExcel_OurClick(object sender, EventArgs e)
        {
            // Uses a separate Excel Rep; if the user cancels, nothing is exported.
            var repExcel = new WelveVio.Rep((int)AppBaseRep.Uitleen, RepTypeEnum.Excel, true);
            AppFunctions.SetRepLanguage(repExcel);
            if (!repExcel.CancelledByUser)
            {
                UitleenExcel(repExcel);
            }
        }

        private void UitleenExcel(Rep repExcel)
        {
            int index = 0;
            int countRecordsInResult = 0;
            // Passed to RepExcelColumn as the worksheet row where record data begins.
            int firstDataRowIndex = 2;
            string fullName = "";
            bool fileSaved = true;

            string caption = StringFactory.OverzichtExcel(SoltaZaStrings.Uitleners);

            // Gets a unique file name in the user's temp folder, so an earlier export is not
            // overwritten.
            fullName = LibClass.Instance.TempPathUser + OF.GetUniqueFileName(LibClass.Instance.TempPathUser, repExcel.RepNameXls);

            using (HourGlass hourGlass = new HourGlass())
            {
                List<UitleenModel> list;
                // The report's export option decides between only the selected rows and all grid
                // rows.
                if (repExcel.ExcelExportRecords == RepExcelExportRecords.Selected)
                    list = grdMain.GetSelectedObjects<UitleenModel>(grvMain);
                else
                    list = grdMain.GetObjects<UitleenModel>(grvMain);
                // Sorts with Dynamic LINQ using the report's SortOrder string.
                list = list.AsQueryable().OrderBy(repExcel.SortOrder).ToList();

                DataTable table = WelveVio.DataHelper.ConvertToDataTable(list);
                repExcel.RegisterGrouping(table);

                Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
                Syncfusion.XlsIO.IWorkbook workbook = repExcel.CreateWorkbook((int)Syncfusion.XlsIO.ExcelVersion.Excel2007, repExcel.RepModel);
                workbook.Version = Syncfusion.XlsIO.ExcelVersion.Excel2007;
                Syncfusion.XlsIO.IWorksheet worksheet = workbook.Worksheets[0];

                countRecordsInResult = table.Rows.Count;

                // Only VARCHAR, DATETIME, DECIMAL and INT fields get a column, and index counts
                // only those fields. For fields VARCHAR, another type, then INT, the columns are 1
                // and 2.
                foreach (RepFieldModel field in repExcel.RepFieldList)
                {
                    string v = field.bf_fieldname;
                    switch (field.bf_fieldtype)
                    {
                        case "VARCHAR":
                        case "DATETIME":
                        case "DECIMAL":
                        case "INT":
                            index++;
                            repExcel.RepExcelColumn(field, worksheet, index, table, firstDataRowIndex, countRecordsInResult, v);
                            break;
                    }
                }

                repExcel.SetPageSettings(worksheet, repExcel.RepModel, repExcel.RepName, "");

                // A failed save shows an error naming the file and clears fileSaved. The workbook
                // is closed either way.
                try
                {
                    workbook.SaveAs(fullName);
                }
                catch (Exception)
                {
                    OF.ErrorBox(caption, string.Format(SoltaZaStrings.Bestand_0_NietGeschrevenWellichtGeopend, fullName));
                    fileSaved = false;
                }
                finally
                {
                    // Closing the workbook.
                    workbook.Close();
                    Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
                }
                // Only a saved file is made read-only and opened.
                if (fileSaved)
                {
                    OF.MakeFileReadOnly(fullName);
                    OF.LaunchFile(fullName);
                }
            }
        }

        private void grvMain_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // In the ui_naam column, rows whose model has ui_blok set get the editor with the
            // warning icon.
            if (e.Column.FieldName == "ui_naam")
            {
                UitleenModel model = grvMain.GetRow(e.RowHandle) as UitleenModel;
                if (model != null)
                {
                    if (model.ui_blok)
                        e.RepositoryItem = repositoryItemTextEditWarning;
                }
            }
        }
    }
}
