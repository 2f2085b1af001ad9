/*
 * Runs the same selection flow as the plain rep picker and adds three radio groups and a check box
 * for export options held on Rep. After the list loads, BeforeShow copies Rep's stored records,
 * type and format settings into the radio groups as ints. On accept, psbSelect_Click writes the
 * chosen values and the save-as flag back to Rep before calling AcceptSelection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SoltaZa;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace WelveVio
{
    public partial class FormRepSelectExcel : FormBase2
    {
        List<RepSimpleModel> mainList;
        IRepRepo repo;

        /// <summary>
        /// Ensures the current entry is focused only once, not on every activation.
        /// </summary>
        private bool currentRowHasBeenSet = false;

        public Rep Rep { get; set; }

        public FormRepSelectExcel()
        {
            InitializeComponent();

            mainList = new List<RepSimpleModel>();

            repo = LibClass.Instance.AppRootGet<IRepRepo>();

            LibClass.Instance.SetGridDefaults(grvMain);

            GridViewForSelection = grvMain;

            UserPermString = "FORMREP";
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.DataSource = mainList;
            Icon = LibClass.Instance.FormAppShellInstance.Icon;

            await GetData();
            // These lines run after the await, so the options are filled in once the list has
            // loaded. The values are stored as int so they can match the radio items' values,
            // which come from the resource file.
            rbgRepExcelExportRecords.EditValue = (int)Rep.ExcelExportRecords;
            rbgRepExcelExportType.EditValue = (int)Rep.ExcelExportType;
            rbgRepExcelExportFormat.EditValue = (int)Rep.ExcelExportFormat;
        }

        private async Task GetData()
        {
            mainList.Clear();
            // GetData leaves the list empty when Rep is null.
            if (Rep != null)
            {
                mainList.AddRange(await Rep.GetRepList());
            }

            grdMain.RefreshDataSource();
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            // The grid's OurChoose and OurSelect events also land here, so accepting a row from
            // the grid stores the export options too.
            Rep.ExcelExportRecords = (RepExcelExportRecords)rbgRepExcelExportRecords.EditValue;
            Rep.ExcelExportType = (RepExcelExportType)rbgRepExcelExportType.EditValue;
            Rep.ExcelExportFormat = (RepExcelExportFormat)rbgRepExcelExportFormat.EditValue;
            Rep.UseSaveAs = chbUseSaveAs.Checked;
            AcceptSelection();
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        private void FormRepSelect_Activated(object sender, EventArgs e)
        {
            // Later activations keep whichever row the user has focused.
            if (!currentRowHasBeenSet)
            {
                IEnumerable<RepSimpleModel> rows = mainList.Where(m => m.re_id == Rep.CurrentRep);
                if (rows != null)
                {
                    grdMain.FocusRowByRowValue(rows);
                }

                currentRowHasBeenSet = true;
            }

        }
    }
}
