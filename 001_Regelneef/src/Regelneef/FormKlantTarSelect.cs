/*
 * Shows the active tariffs of one client, identified by Kl_id, in a grid, either to pick one or
 * just to view them. Kl_id must be set before the form is shown, because BeforeShow loads the data
 * with it. The grid always shows mainList, which GetData refills from the repository both on show
 * and on the grid's refresh event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WelveVio;
using RegelneefShared;
using SoltaZa;

namespace Regelneef
{
    public partial class FormKlantTarSelect : FormAppBase2
    {
        // door bezitter meegegeven
        public int Kl_id { get; set; } = 0;

        List<KlantTarModel> mainList;

        IKlantRepo repo;

        public FormKlantTarSelect()
        {
            InitializeComponent();

            mainList = new List<KlantTarModel>();

            repo = AppRoot.Get<IKlantRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);

            GridViewForSelection = grvMain;

            UserPermString = "FORMKLANT";
        }

        #region Interface

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // The grid is bound to mainList before loading, so that RefreshFromNewList updates the
            // list the grid already shows.
            grdMain.DataSource = mainList;

            await GetData();

            if (IsSelectForm)
                Text = StringFactory.Selecteren(SoltaZaStrings.Tarief);
            else
            {
                Text = StringFactory.Overzicht(SoltaZaStrings.Tarieven);

                psbSelect.Visible = false;
            }
        }

        private async Task GetData()
        {
            // Keeps only tariffs whose kt_slapend is false.
            var newList = (await repo.GetKlantTarieven(Kl_id)).KlantTarList.Where(m => m.kt_slapend == false).ToList();

            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }


        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            // Both this button and the grid's OurSelect event call this handler.
            AcceptSelection();
        }


        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            // This handler is async void because it is an event handler, so errors from the load
            // are not returned to the grid.
            await GetData();
        }

        #endregion
    }
}
