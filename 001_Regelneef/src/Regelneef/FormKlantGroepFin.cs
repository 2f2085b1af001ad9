/*
 * List form for KlantGroepFinModel rows, usable as an overview or as a selection form. The
 * constructor creates the empty mainList and the repo. BeforeShow binds the grid to that list,
 * registers for "KLANTGROEPFIN" refresh messages, loads the data and adjusts the title and buttons
 * by IsSelectForm and UserPermItem. Deleting a row or making it the default broadcasts
 * "KLANTGROEPFIN", and the grid's OurDataRefresh handler then reloads through GetData. New and
 * edit open FormKlantGroepFinEdit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelveVio;
using RegelneefShared;
using SoltaZa;

namespace Regelneef
{
	public partial class FormKlantGroepFin : FormAppBase2
	{
		/// <summary>
		/// mainList is created here so that BeforeShow can bind it before the first load fills it.
		/// </summary>
		public FormKlantGroepFin()
		{
			InitializeComponent();
			this.mainList = new List<KlantGroepFinModel>();
			this.repo = AppRoot.Get<IKlantGroepFinRepo>();
			AppClass.Instance.SetGridDefaults(this.grvMain);
			this.GridViewForSelection = this.grvMain;
			this.UserPermString = "FORMKLANTGROEPFIN";
		}

		private async System.Threading.Tasks.Task BeforeShow(object sender, EventArgs e)
		{
			// Registers for refresh messages before the first load.
			grdMain.RegisterForRefreshMessage("KLANTGROEPFIN");
			this.grdMain.DataSource = this.mainList;

			await GetData();

			if (this.IsSelectForm)
			{
				this.Text = StringFactory.Selecteren(SoltaZaStrings.FinanciëleKlantengroep);
			}
			else
			{
				this.Text = StringFactory.Overzicht(SoltaZaStrings.FinanciëleKlantengroepen);
				this.psbSelect.Visible = false;
			}

			if (!UserPermItem.Delete)
			{
				this.psbDelete.Visible = false;
			}

			if (!UserPermItem.Insert)
			{
				this.psbNew.Visible = false;
			}

			if (!UserPermItem.ViewOrEdit)
			{
				this.psbEdit.Visible = false;
			}

			// For view-only rights the edit button stays visible but is relabelled Raadplegen.
			if (UserPermItem.View)
			{
				this.psbEdit.Text = SoltaZaStrings.Raadplegen;
			}
		}

		private async System.Threading.Tasks.Task GetData()
		{
			var newList = await this.repo.GetList();
			grdMain.RefreshFromNewList(grvMain, mainList, newList);
		}

		private void psbNew_Click(object sender, EventArgs e)
		{
			var newForm = new FormKlantGroepFinEdit();
			newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
			// -1 marks a new record. The edit form loads a stored item only when MainId is greater
			// than 0.
			newForm.MainId = -1;
			newForm.Show();
		}

		private void psbEdit_Click(object sender, EventArgs e)
		{
			// The grid's OurChoose event also calls this handler, so the rights check applies even
			// when psbEdit is hidden.
			if (this.UserPermItem.ViewOrEdit)
			{
				var model = grdMain.GetFocusedObject(grvMain) as KlantGroepFinModel;

				if (null != model)
				{
					var newForm = new FormKlantGroepFinEdit();
					newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
					newForm.MainId = model.kf_id;
					newForm.Show();
				}
			}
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
			var model = grdMain.GetFocusedObject(grvMain) as KlantGroepFinModel;

			if (null != model)
			{
				if (OF.YesNoWarningBox(SoltaZa.SoltaZaStrings.Verwijderen, RegelneefStrings.FormKlantGroepFin_RecordVerwDoorgaan, false))
				{
					if (await this.repo.Delete(model.kf_id))
						MessengerHelper.SendOurRefreshMessage("KLANTGROEPFIN");
					else
						AppFunctions.ToonInfoVerwijderenMislukt();
				}
			}
		}


		private async void grdMain_OurDataRefresh(object sender, EventArgs e)
		{
			await GetData();
		}

		private async void psbDefault_Click(object sender, EventArgs e)
		{
			var model = grdMain.GetFocusedObject(grvMain) as KlantGroepFinModel;

			if (null != model)
			{
				// The result of MakeDefault is not checked, and the refresh is broadcast either
				// way.
				await this.repo.MakeDefault(model.kf_id);

				MessengerHelper.SendOurRefreshMessage("KLANTGROEPFIN");
			}
		}
	}
}
