/*
 * Shows, for the chosen week and lookup entry, a grid of grouped rows from the placement
 * repository, and turns the selected rows into a report data set. BeforeShow binds the grid to
 * mainList, picks the start week and the first lookup item, then runs GetData. Later week presses
 * and user changes to the lookup rerun GetData, which replaces the shared data field and refreshes
 * the grid. The create button reads data as the most recent GetData left it, so its headers and
 * details come from the same fetch as the rows on screen.
 */
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{

    public partial class FormMandagenBemiddel : FormAppBase2
    {

        /// <summary>
        /// Bound once as the grid's data source in BeforeShow; GetData passes this same instance to
        /// RefreshFromNewList rather than binding the grid to a new list.
        /// </summary>
        List<MandagenBemiddelGroupModel> mainList;
        IUzkPlaatsingRepo repo;
        /// <summary>
        /// Result of the latest GetData; psbMaken_Click reads its group, detail and header lists
        /// from here.
        /// </summary>
        MandagenBemiddelDataModel data;

        public FormMandagenBemiddel()
        {
            InitializeComponent();

            mainList = new List<MandagenBemiddelGroupModel>();            
            repo = AppRoot.Get<IUzkPlaatsingRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;
            grvMain.OptionsSelection.MultiSelect = true;
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            //Init grid
            grdMain.DataSource = mainList;

            //Set week
            var d = DateTime.Now.Date.AddDays(-7);
            // Starts one week back and steps back to Monday; for example, Wednesday the 15th gives
            // the 8th, then Monday the 6th, while a date that is already a Monday stays unchanged.
            while (d.DayOfWeek != DayOfWeek.Monday) { d = d.AddDays(-1); }            
            ctrlWeek.SetWeekByDate(d);

            var p = cmbUk_fi_id.Properties;
            p.DataSource = await AppClass.Instance.AppLists.GetFiliaalList();
            p.ValueMember = "fi_id";
            p.DisplayMember = "fi_naam";
            cmbUk_fi_id.AddLookUpColumnInfo(true);            
            p.ForceInitialize();
            // Selecting the first item here does not reload, because the change handler ignores an
            // unfocused lookup; GetData is called explicitly below instead.
            cmbUk_fi_id.ItemIndex = 0;

            //Haal data op
            await GetData();

            if (AppClass.Instance.AppSet.se_planlijstfiliaalklant) lblFilialen.Text += $" ({SoltaZaStrings.Klant})";
            else lblFilialen.Text += $" ({SoltaZaStrings.Uzk})";
        }

        private async Task GetData()
        {
            using (HourGlass hg = new HourGlass()) //Set wait cursor
            {
                // The cast needs the lookup to hold a value, which the ItemIndex assignment in
                // BeforeShow provides before the first call.
                int fi_id = (int)cmbUk_fi_id.EditValue;
                data = await repo.GetMandagenBemiddelData(ctrlWeek.StartDate, ctrlWeek.WeekNr, AppClass.Instance.AppSet.se_planlijstfiliaalklant, fi_id);
                grdMain.RefreshFromNewList(grvMain, mainList, data.GroupList);
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void cmbUk_fi_id_EditValueChanged(object sender, EventArgs e)
        {
            // The focus check skips value changes made in code, such as the initial ItemIndex
            // assignment, so only a user's choice triggers a reload.
            if (cmbUk_fi_id.Focused) await GetData();
        }

        private async void ctrlWeek_OurWeekButtonPressed(object sender, EventArgs e)
        {
            await GetData();
        }

        private void psbMaken_Click(object sender, EventArgs e)
        {
            var selected = grdMain.GetSelectedObjects<MandagenBemiddelGroupModel>(grvMain);

            if (!selected.IsNullOrEmpty())
            {
                var idList = selected.Select(m => m.groupId).ToList();
                // Keeps the detail rows whose groupId is among the selected ids, in DetailList
                // order.
                var details = data.DetailList.Join(idList, x => x.groupId, y => y, (x, y) => x).ToList();

                if (!data.HeaderList.Any()) return;
                var header = data.HeaderList[0];
                // Only the first header gets the totals; for example, two selected details with
                // uren_week 8 and 12 give uren 20.
                header.uren = details.Sum(m => m.uren_week);
                header.fee = details.Sum(m => m.fee_totaal);

                DataTable dt1 = data.HeaderList.CopyToDataTableSB(); dt1.TableName = "Header";
                DataTable dt2 = details.CopyToDataTableSB(); dt2.TableName = "Details";

                DataSet ds = new DataSet();
                ds.Tables.Add(dt1);
                ds.Tables.Add(dt2);
                ds.AddDataRelation("relDetail", "Header", "Id", "Details", "Id");

                // The relation links both tables on Id, so groupId is no longer needed and is
                // dropped from the Details table before the report gets it.
                dt2.Columns.Remove("groupId");

                if (dt1.Rows.Count > 0)
                {
                    FormLayout f = new FormLayout();
                    f.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    f.IdBaseLayout = 22;
                    f.DsReport = ds;
                    f.DefaultExportFileName = RegelneefStrings.FormMandagenBemiddel_Docs;
                    f.Text = RegelneefStrings.FormMandagenBemiddel_Docs;
                    f.DefaultExportFileName = RegelneefStrings.FormMandagenBemiddel_Docs;                    
                    f.AllowWord = true;
                    f.ProduceReadOnlyFiles = !AppClass.Instance.PreventReadOnlyDocuments;
                    f.Show();
                }
            }
        }
    }
}
