/*
 * Lists bank giro records in a grid for viewing, editing, deleting, or picking one when opened as
 * a select form. BeforeShow binds the grid to mainList and loads it through GetData. The grid's
 * refresh event also calls GetData after a "BANKGIRO" refresh message, so a delete only sends that
 * message. Rows whose bg_slapend is true are hidden by a column filter on the loaded data, which
 * the checkbox clears or restores.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
	public partial class FormBankGiro : FormAppBase2
	{
		private List <BankGiroModel> mainList;
		private IBankGiroRepo repo;

		public FormBankGiro()
		{
			InitializeComponent();

			mainList = new List<BankGiroModel>();
			repo = AppRoot.Get <IBankGiroRepo>();

			AppClass.Instance.SetGridDefaults(grvMain);			
			base.GridViewForSelection = grvMain;
			UserPermString = "FORMBANKGIRO";
		}

		private async Task BeforeShow(Object sender, EventArgs e)
		{
			// The grid is bound to mainList before the first load, so GetData updates the same
			// list the grid shows.
			grdMain.DataSource = mainList;
			grdMain.RegisterForRefreshMessage("BANKGIRO");

			await GetData();

			// Runs after the load, so with the checkbox unchecked the list opens with bg_slapend
			// rows already filtered out.
			CheckFilter();

			if (IsSelectForm)
			{
				this.Text = SoltaZa.StringFactory.Selecteren(SoltaZaStrings.Rekeningsoort);
				colbg_slapend.VisibleIndex = -1;
			}
			else
			{
				this.Text = StringFactory.Overzicht(SoltaZaStrings.Rekeningsoorten);
				psbSelect.Visible = false;
			}

			// Each button is hidden when its permission is missing; with View rights the edit
			// button stays but is relabelled with SoltaZaStrings.Raadplegen.
			if (!UserPermItem.Delete) { psbDelete.Visible = false; }
			if (!UserPermItem.Insert) { psbNew.Visible = false; }
			if (!UserPermItem.ViewOrEdit) { psbEdit.Visible = false; }
			if (UserPermItem.View) { psbEdit.Text = SoltaZaStrings.Raadplegen; }
		}

		private async Task GetData()
		{
			var newList = await repo.GetList();
			grdMain.RefreshFromNewList(this.grvMain, mainList, newList);
		}

		private void psbClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void psbSelect_Click(object sender, EventArgs e)
		{
			AcceptSelection();
		}

		private async void grdMain_OurDataRefresh(object sender, EventArgs e)
		{
			await GetData();
		}

		private void chbInclusiefSlapend_CheckedChanged(object sender, EventArgs e)
		{
			CheckFilter();
		}

		private void CheckFilter()
		{
			// Checked shows every row; unchecked keeps only rows where bg_slapend is False. For
			// example, 5 loaded rows with 2 set to true show 3.
			if (chbInclusiefSlapend.Checked)
				colbg_slapend.ClearFilter();
			else
				colbg_slapend.FilterInfo = new ColumnFilterInfo("[bg_slapend] = False");
		}

		private void psbEdit_Click(object sender, EventArgs e)
		{
			// The grid's OurChoose event also routes here, so the permission is checked again even
			// when the button is hidden.
			if (!UserPermItem.ViewOrEdit)                
                return;

            var focusedModel = this.grdMain.GetFocusedObject(grvMain) as BankGiroModel;

            if (focusedModel == null)
                return;

            FormBankGiroEdit frm = new FormBankGiroEdit();

			frm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
			frm.MainId = focusedModel.bg_id;
			frm.Show();			
		}

		private void psbNew_Click(object sender, EventArgs e)
		{
			FormBankGiroEdit frm = new FormBankGiroEdit();

			frm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
			// Passes -1 instead of a record id, where psbEdit_Click passes the focused bg_id.
			frm.MainId = -1;
			frm.Show();
		}

		private async void psbDelete_Click(object sender, EventArgs e)
		{					
			var model = grdMain.GetFocusedObject(grvMain) as BankGiroModel;				

			if (model != null)
			{
				if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen,
					SoltaZaStrings.RecordVerwDoorgaan, false))
				{
					bool delOk = await repo.Delete(model.bg_id);				

					// Success does not reload here: the message uses the key the grid registered
					// in BeforeShow, which leads back to GetData through OurDataRefresh.
					if (delOk)
						MessengerHelper.SendOurRefreshMessage("BANKGIRO");
					else
						AppFunctions.ToonInfoVerwijderenMislukt();
				}
			}
		}
	}
}
