/*
 * Runs a dialog for picking languages and, for each, whether it applies to "woord", "geschrift" or
 * both, using a checkbox grid. BeforeShow, raised through OurBeforeShow, loads every language from
 * the repository into mainList with both flags off, copies the flags from any matching TaalInfo
 * items and binds the list to the grid. The select button replaces TaalInfo.Items with the checked
 * rows and sets SelectionIsMade to true, while the close button sets it to false. The caller must
 * assign TaalInfo before the select button is used.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraSplashScreen;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace Regelneef
{
    public partial class FormTaalSelect : FormAppBase2
    {
        private List<TaalSelectModel> mainList;
        private ITaalRepo repo;

        public FormTaalSelect()
        {
            InitializeComponent();
            AppClass.Instance.SetGridDefaults(grvMain);


            // Editable lets the two checkbox columns be toggled, and grvMain_ShowingEditor keeps
            // the description column read-only.
            this.grvMain.OptionsBehavior.Editable = true;
            mainList = new List<TaalSelectModel>();
            repo = AppRoot.Get<ITaalRepo>();
        }

        TaalInfo taalInfo;
        public TaalInfo TaalInfo
        {
            get{ return taalInfo; }
            set{ taalInfo = value; }
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            List<TaalModel> taalList = await repo.GetList();
            foreach (var m in taalList)
                mainList.Add(new()
                {
                    ta_id = m.ta_id,
                    ta_oms = m.ta_oms,
                    woord = false,
                    geschrift=false

                }) ;

            if (taalInfo != null)
            {
                foreach (var taalInfoItem in taalInfo.Items)
                {
                    // A TaalInfo item whose Ta_id is not among the loaded languages is skipped, so
                    // it is lost when the selection is saved.
                    TaalSelectModel taalSelectItem = mainList.FirstOrDefault(m => m.ta_id == taalInfoItem.Ta_id);
                    if (taalSelectItem != null)
                    {
                        taalSelectItem.woord = taalInfoItem.Woord;
                        taalSelectItem.geschrift = taalInfoItem.Geschrift;
                    }

                }

            }
            grdMain.DataSource = mainList;
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            taalInfo.Items.Clear();
            // A row with both flags off is left out. A row with woord true and geschrift false is
            // kept.
            foreach (var m in mainList.Where(m => m.woord || m.geschrift))
                taalInfo.Items.Add(new TaalInfoItem(m.ta_id, m.ta_oms, m.woord, m.geschrift));

            SelectionIsMade = true;
            this.Close();
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            SelectionIsMade = false;
            this.Close();
        }

        private void grvMain_ShowingEditor(object sender, CancelEventArgs e)
        {
            // The column is matched by its caption, so the description column must not share a
            // caption with a checkbox column.
            string focusedCapt = grvMain.FocusedColumn.Caption;
            if (focusedCapt == colta_oms.Caption)
                e.Cancel = true;
        }
    }

    class TaalSelectModel
    {
        public int ta_id { get; set; }
        public string ta_oms { get; set; }
        public bool woord { get; set; }
        public bool geschrift { get; set; }
    }
}
