/*
 * Shows loon comp per records from the repo in a grid. mainList is bound once and refilled in
 * place when the form shows and whenever the grid asks for a refresh. In select mode the button or
 * the grid's select event accepts the selection from grvMain; otherwise the select button is
 * hidden.
 */
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;

namespace Regelneef {
  public partial class FormLoonCompPer : FormAppBase2	{
		public FormLoonCompPer()		{
			InitializeComponent();
			mainList = new List<LoonCompPerModel>();
			repo = AppRoot.Get<ILoonCompRepo>();
			AppClass.Instance.SetGridDefaults(grvMain);
			GridViewForSelection = grvMain;
			UserPermString = "";
		}

		private async Task BeforeShow(object sender, EventArgs e) {
			// The list is bound before loading, so GetData fills the instance the grid already
			// shows.
			grdMain.DataSource = mainList;
			await GetData();
			if (IsSelectForm) {
				Text = StringFactory.Selecteren(SoltaZaStrings.Looncomponentperiode);
			} else {
				Text = StringFactory.Overzicht(SoltaZaStrings.Looncomponentperiodes);
				psbSelect.Visible = false;
			}
		}

		private async Task GetData() {
			var newList = await repo.GetLoonCompPerList();
			grdMain.RefreshFromNewList(grvMain, mainList, newList);
		}

		private void psbSelect_Click(object sender, EventArgs e) {
			AcceptSelection();
		}

		private async void grdMain_OurDataRefresh(object sender, System.EventArgs e) {
			await GetData();
		}

		private void psbClose_Click(object sender, EventArgs e) {
			Close();
		}
	}
}
