/*
 * Shows a sorted grid of entries loaded through Rep.GetRepList and lets the user accept one;
 * acceptance goes through the base form's AcceptSelection. BeforeShow binds the grid to mainList
 * before the first load, so GetData only refills that same list in place and asks the grid to
 * redraw. The grid's refresh event reruns GetData. On the first activation the row whose re_id
 * equals Rep.CurrentRep is focused.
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
    public partial class FormRepSelect : FormBase2
    {
        List<RepSimpleModel> mainList;
        IRepRepo repo;

        /// <summary>
        /// Activated fires each time the form regains focus, so this flag limits the focusing of
        /// the current entry to the first activation.
        /// </summary>
        private bool currentRowHasBeenSet = false;

        public Rep Rep { get; set; }

        public FormRepSelect()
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

        }

        private async Task GetData()
        {
            // The list is cleared and refilled rather than replaced, so the grid stays bound to
            // the same object.
            mainList.Clear();
            // With no Rep the list stays empty and the grid shows no rows.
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

        /// <summary>
        /// The grid's OurChoose and OurSelect events are also routed to this handler.
        /// </summary>
        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        private void FormRepSelect_Activated(object sender, EventArgs e)
        {
            if (!currentRowHasBeenSet)
            {
                // SingleOrDefault throws if several entries share the id; if none matches, nothing
                // is focused, yet the flag is still set.
                RepSimpleModel row = mainList.Where(m => m.re_id == Rep.CurrentRep).SingleOrDefault();
                if (row != null)
                {
                    grdMain.FocusRowByRowValue(row);
                }

                currentRowHasBeenSet = true;
            }

        }
    }
}
