/*
 * Shows log entries in a grid, filtered by date range, type and message text. Before the form is
 * shown, the range is set to yesterday through today, the grid is bound to mainList and a first
 * load runs. The search button, the period controller, the grid's refresh event, Enter in a filter
 * editor and the timer all lead to GetData. GetData builds criteria from the editors and merges
 * the repository result into mainList.
 */
using Regelneef.Controls;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Humanizer;
using RegelneefShared;
using StringExtensions = SoltaZa.StringExtensions;
using ListExtensions = SoltaZa.ListExtensions;
using DateTimeExtensions = SoltaZa.DateTimeExtensions;
using DevExpress.XtraGrid.Views.Grid;

namespace Regelneef
{
    public partial class FormLog : FormAppBase2
    {
        #region FormLog : FormAppBase2  ++++++++++++++++++++++++++++++++++++++++

        public FormLog() 
        {
            InitializeComponent();

            AppClass.Instance.SetGridDefaults(grvMain);
            grvMain.OptionsView.RowAutoHeight = true;
            GridViewForSelection = grvMain;

            UserPermString = "FORMLOG";
        }

        #endregion FormLog : FormAppBase2  ++++++++++++++++++++++++++++++++++++++


        /// <summary>
        /// The grid stays bound to this one list; GetData hands it to RefreshFromNewList with the
        /// new rows instead of assigning a new DataSource.
        /// </summary>
        List<LogModel> mainList = new List<LogModel>();

        IDiversenRepo repo = AppRoot.Get<IDiversenRepo>();

        #region FormLog  +++++++++++++++++++++++++++++++++++++++++++++++++++++++

        private async Task FormLog_OurBeforeShowAsync(object sender, EventArgs e)
        {
            // Opening on the 10th gives a range from the 9th through the 10th.
            sleEindDatum.DateTime = DateTime.Today.Date;
            sleStartDatum.DateTime = DateTime.Today.Date.AddDays(-1);

            this.Text = SoltaZaStrings.Logboek;

            grdMain.DataSource = mainList;

            await GetData();
        }

        private async Task GetData()
        {
            var crit = new DiversenRepoGetLogListCriteria();
            crit.Datum1 = sleStartDatum.DateTime.Date;
            // Adding 1439 minutes to a midnight end date gives 23:59 of that day, so the whole end
            // day is included: 10th 00:00 becomes 10th 23:59.
            crit.Datum2 = sleEindDatum.DateTime.Add1439Minutes();

            // Blank or whitespace-only filters leave the criterion unset, so they do not narrow
            // the query.
            if (!sleType.Text.IsNullOrWhiteSpace())
                crit.Type = sleType.Text;
            if (!sleMessage.Text.IsNullOrWhiteSpace())
                crit.Message = sleMessage.Text;



            var newList = await repo.GetLogList(crit);

            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }


        #endregion FormLog  +++++++++++++++++++++++++++++++++++++++++++++++++++++++


        #region Events

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        private async void grdMain_OurDataRefreshAsync(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void psbSearch_ClickAsync(object sender, EventArgs e)
        {
            using (new HourGlass())
                await GetData();
        }

        private async void ctrlPeriodController_OurPeriodButtonPressedAsync(object sender, EventArgs e)
        {
            using (new HourGlass())
                await GetData();
        }

        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            // Enter in any filter editor runs the same search as the button, hourglass included.
            if (e.KeyCode == Keys.Return)
                psbSearch.PerformClick();
        }
        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // Each tick reruns the search through the button, so the grid reloads every 30 seconds
            // with whatever filters are currently entered.
            psbSearch.PerformClick();
        }
    }
}
