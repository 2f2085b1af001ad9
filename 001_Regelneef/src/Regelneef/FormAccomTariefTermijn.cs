/*
 * Shows accommodation tariff terms in a read-only grid that can also serve as a picker. BeforeShow
 * binds the grid to one list that lives as long as the form, then fills it. Each reload fetches a
 * fresh list and merges it into that same list through RefreshFromNewList, so the binding stays
 * valid. In select mode the select button and the grid's select event both call AcceptSelection,
 * which works on grvMain as set in the constructor.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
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
    public partial class FormAccomTariefTermijn : FormAppBase2
    {
        List<AccomTariefTermijnModel> mainList;
        IAccomRepo repo;

        public FormAccomTariefTermijn()
        {
            InitializeComponent();
            mainList = new();
            repo = AppRoot.Get<IAccomRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;
            UserPermString = ""; //readonly
        }


        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Subscribes the grid to this refresh message. The grid's OurDataRefresh event, wired
            // in the designer, reloads through GetData.
            grdMain.RegisterForRefreshMessage("ACCOMTARIEFTERMIJN");
            grdMain.DataSource = mainList;
            await GetData();

            if (IsSelectForm)
            {
                Text = StringFactory.Selecteren(SoltaZaStrings.TariefTermijn);
            }
            else
            {
                Text = StringFactory.Overzicht(SoltaZaStrings.TariefTermijnen);
                psbSelect.Visible = false;
            }
        }


        private async Task GetData()
        {
            List<AccomTariefTermijnModel> newList;
            newList = await repo.GetAccomTariefTermijnList();
            // The new rows are merged into mainList rather than replacing it, because the grid
            // stays bound to mainList.
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        /// <summary>
        /// Event from refresh procedure. Reloads the data.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }


        private async void psbSearch_Click(object sender, EventArgs e)
        {
            await GetData();
        }



    }
}
