using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json.Linq;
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
    /// <summary>
    /// Evaluations of placements in one evaluation type group, one row per evaluation. The detail
    /// list comes untyped: ev_id, ev_dat, ev_beoordelaar and the describing fields, plus one field
    /// et_&lt;et_id&gt; per evaluation type holding the chosen option or the free text. Date,
    /// assessor and the type columns are edited in the grid and saved per changed row.
    /// </summary>
    public partial class FormEval : FormAppBase2
    {
        private IEvalRepo repo;
        private List<int> plaatsingIds = new List<int>();
        private int evalTypeGroep;
        private EvalTypeGroepDataModel groepData;
        private DataTable table;
        private readonly HashSet<int> changedIds = new HashSet<int>();

        public FormEval()
        {
            InitializeComponent();
            repo = AppRoot.Get<IEvalRepo>();
            UserPermString = "FORMEVAL";
            AppClass.Instance.SetGridDefaults(grvMain);
        }

        public void SetPlaatsing(List<int> plaatsingIds)
        {
            this.plaatsingIds = plaatsingIds;
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            Text = RegelneefStrings.PlanlijstActions_EvalOpen;
            grdMain.RegisterForRefreshMessage("EVAL");
            evalTypeGroep = AppClass.Instance.UserSet.us_evaltypegroep;
            if (!UserPermItem.Edit)
            {
                grvMain.OptionsBehavior.Editable = false;
                psbSave.Visible = false;
            }
            await GetData();
        }

        /// <summary>
        /// Reloads types and rows of the current group; the columns follow the group's types.
        /// </summary>
        private async Task GetData()
        {
            groepData = await repo.GetEvalTypeGroepData(evalTypeGroep);
            var crit = new EvalRepoGetDetaillijstCriteria { PlaatsingIds = plaatsingIds, EvalTypeGroepId = evalTypeGroep, FiliaalIds = (await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven()).Select(f => f.fi_id).ToList() };
            var rows = (await repo.GetDetailLijst(crit, "ev_id")).Select(o => o as JObject ?? JObject.FromObject(o)).ToList();

            table = new DataTable();
            table.Columns.Add("ev_id", typeof(int));
            table.Columns.Add("ev_dat", typeof(DateTime));
            table.Columns.Add("ev_beoordelaar", typeof(string));
            foreach (var name in rows.SelectMany(r => r.Properties().Select(p => p.Name)).Distinct())
                if (!table.Columns.Contains(name))
                    table.Columns.Add(name, typeof(string));
            foreach (var type in groepData.EvalTypes.OrderBy(t => t.et_order))
                if (!table.Columns.Contains("et_" + type.et_id))
                    table.Columns.Add("et_" + type.et_id, typeof(string));
            foreach (var r in rows)
            {
                var dataRow = table.NewRow();
                foreach (var p in r.Properties())
                    dataRow[p.Name] = p.Value.Type == JTokenType.Null ? DBNull.Value : table.Columns[p.Name].DataType == typeof(string) ? (object)p.Value.ToString() : p.Value.ToObject(table.Columns[p.Name].DataType);
                table.Rows.Add(dataRow);
            }
            table.AcceptChanges();
            changedIds.Clear();
            CreateColumns();
            grdMain.DataSource = table;
        }

        private void CreateColumns()
        {
            grvMain.Columns.Clear();
            foreach (DataColumn dc in table.Columns)
            {
                var col = new GridColumn { FieldName = dc.ColumnName, Caption = dc.ColumnName, Name = "col" + dc.ColumnName, Visible = dc.ColumnName != "ev_id" };
                col.OptionsColumn.AllowEdit = dc.ColumnName == "ev_dat" || dc.ColumnName == "ev_beoordelaar";
                var type = groepData.EvalTypes.FirstOrDefault(t => "et_" + t.et_id == dc.ColumnName);
                if (type != null)
                {
                    col.Caption = type.et_oms;
                    col.Width = type.et_colwidth;
                    col.OptionsColumn.AllowEdit = true;
                    var opties = groepData.EvalTypeOpties.Where(o => o.eo_et_id == type.et_id).OrderBy(o => o.eo_order).ToList();
                    if (opties.Count > 0)
                    {
                        var combo = new RepositoryItemComboBox();
                        combo.Items.AddRange(opties.Select(o => (object)o.eo_oms).ToArray());
                        col.ColumnEdit = combo;
                    }
                }
                grvMain.Columns.Add(col);
            }
        }

        private void grvMain_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (grvMain.GetDataRow(e.RowHandle) is DataRow row)
                changedIds.Add((int)row["ev_id"]);
        }

        /// <summary>
        /// Saves each changed evaluation with one detail per type: the option's id when the text is
        /// one of the type's options, otherwise the text alone.
        /// </summary>
        private async Task<bool> Save()
        {
            grvMain.CloseEditor();
            bool ok = true;
            foreach (DataRow row in table.Rows.Cast<DataRow>().Where(r => changedIds.Contains((int)r["ev_id"])))
            {
                int ev_id = (int)row["ev_id"];
                var details = new List<EvalDetailModel>();
                foreach (var type in groepData.EvalTypes)
                {
                    string text = row["et_" + type.et_id] as string;
                    var optie = groepData.EvalTypeOpties.FirstOrDefault(o => o.eo_et_id == type.et_id && o.eo_oms == text);
                    details.Add(new EvalDetailModel { ed_ev_id = ev_id, ed_et_id = type.et_id, ed_eo_id = optie?.eo_id, ed_tekst = text });
                }
                ok &= await repo.Update(ev_id, row["ev_dat"] as DateTime?, row["ev_beoordelaar"] as string, details);
            }
            if (ok)
            {
                changedIds.Clear();
                MessengerHelper.SendOurRefreshMessage("EVAL");
            }
            else
                OF.InfoBox(Text, "Opslaan is mislukt.");
            return ok;
        }

        private async void psbSave_Click(object sender, EventArgs e)
        {
            await Save();
        }

        private async void psbGroep_Click(object sender, EventArgs e)
        {
            if (changedIds.Count > 0 && !await AskSave())
                return;
            int eg_id = await AppFunctions.GetEvalTypeGroep(-1, CurrentScreen);
            if (eg_id != -1)
            {
                evalTypeGroep = eg_id;
                await GetData();
            }
        }

        /// <summary>
        /// Asks to save pending edits; false means stay (cancelled or the save failed).
        /// </summary>
        private async Task<bool> AskSave()
        {
            switch (MessageBox.Show(RegelneefStrings.FormEval_WijzGemaaktOpslaan, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes: return await Save();
                case DialogResult.No: return true;
                default: return false;
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            // A refresh would throw away pending edits, so it waits until they are saved.
            if (changedIds.Count == 0)
                await GetData();
        }

        private async void psbClose_Click(object sender, EventArgs e)
        {
            if (changedIds.Count == 0 || await AskSave())
            {
                changedIds.Clear();
                Close();
            }
        }
    }
}
