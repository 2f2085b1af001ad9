/*
 * Lists bemiddel records in a grid for viewing, editing, deleting, or picking one when opened as a
 * select form. BeforeShow registers the grid for "BEMIDDEL" refresh messages, binds mainList and
 * loads it through GetData. The checkbox is passed to the repository as a query criterion rather
 * than applied as a grid filter. So toggling it, or any refresh message, re-queries the data.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace Regelneef
{
	public partial class FormBemiddel : FormAppBase2
	{
		private List<BemiddelModel> mainList;
		private IBemiddelRepo repo;

		public FormBemiddel()
		{
			InitializeComponent();			

			mainList = new List<BemiddelModel>();
			repo = AppRoot.Get<IBemiddelRepo>();

			AppClass.Instance.SetGridDefaults(grvMain);			
			base.GridViewForSelection = grvMain;	
			UserPermString = "FORMBEMIDDEL";
		}

		private async Task BeforeShow(Object sender, EventArgs e)
		{
			grdMain.RegisterForRefreshMessage("BEMIDDEL");
			// Bound before the first load so GetData updates the list the grid shows.
			grdMain.DataSource = mainList;

			await GetData();

			if (IsSelectForm)
			{
				this.Text = SoltaZa.StringFactory.Selecteren(SoltaZaStrings.Bemiddelaar);
			}
			else
			{
				this.Text = StringFactory.Overzicht(SoltaZaStrings.Bemiddelaars);
				psbSelect.Visible = false;
			}

			if (!UserPermItem.Delete) { psbDelete.Visible = false; }
			if (!UserPermItem.Insert) { psbNew.Visible = false; }
			if (!UserPermItem.ViewOrEdit) { psbEdit.Visible = false; }
			if (UserPermItem.View) { psbEdit.Text = SoltaZaStrings.Raadplegen; }
		}

		private async Task GetData()
		{
			var crit = new BemiddelRepoGetListCriteria();
			// The checkbox is read on every call, so each reload, including one after a delete,
			// keeps the current InclSlapend choice.
			crit.InclSlapend = chbInclusiefSlapend.Checked;

			var newList = await repo.GetList(crit);
			grdMain.RefreshFromNewList(this.grvMain, mainList, newList);
		}

		private void psbNew_Click(object sender, EventArgs e)
		{
			FormBemiddelEdit frm = new FormBemiddelEdit();

			frm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
			// Passes -1 instead of a record id, where psbEdit_Click passes the focused bm_id.
			frm.MainId = -1;
			frm.Show();
		}

		private void psbEdit_Click(object sender, EventArgs e)
		{
			// Also reached from the grid's OurChoose event, where a hidden button does not stop
			// the call, hence the check.
			if (!UserPermItem.ViewOrEdit)
                return;

            var focusedModel = grdMain.GetFocusedObject(grvMain) as BemiddelModel;

            if (focusedModel == null)
                return;

            FormBemiddelEdit frm = new FormBemiddelEdit();		

			frm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
			frm.MainId = focusedModel.bm_id;
			frm.Show();			
		}

		private void psbClose_Click(object sender, EventArgs e)
		{
			this.Close();			
		}

		private void psbSelect_Click(object sender, EventArgs e)
		{
			AcceptSelection();
		}

		private async void psbDelete_Click(object sender, EventArgs e)
		{						
			var model = grdMain.GetFocusedObject(grvMain) as BemiddelModel;				

			if (model != null)
			{
				// The confirmation text comes from RegelneefStrings for this form rather than from
				// the shared SoltaZaStrings.
				if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen,
					RegelneefStrings.FormBemiddel_RecordVerwDoorgaan, false))
				{
					bool delOk = await repo.Delete(model.bm_id);				

					// No direct reload here: the message carries the key registered in BeforeShow,
					// which reaches GetData via OurDataRefresh.
					if (delOk)
						MessengerHelper.SendOurRefreshMessage("BEMIDDEL");
					else
						AppFunctions.ToonInfoVerwijderenMislukt();
				}
			}
		}

		private async void grdMain_OurDataRefresh(object sender, EventArgs e)
		{
			await GetData();
		}

		private async void chbInclusiefSlapend_CheckedChanged(object sender, EventArgs e)
		{
			// Toggling reloads from the repository with the new criterion instead of filtering the
			// already loaded list.
			await GetData();
		}
	}
}
