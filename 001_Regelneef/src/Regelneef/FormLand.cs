/*
 * Lists LandModel records in a grid loaded through ILandRepo. From the grid the user can open
 * FormLandEdit for a new or the focused row, delete the focused row, or accept it as a selection.
 * BeforeShow binds mainList to the grid, loads it with GetData, and then sets the title and
 * buttons from the select mode and the FORMLAND permissions. The grid's OurDataRefresh event
 * reloads the data. After a successful delete the "LAND" refresh message is sent, which is the
 * same key the grid registers for.
 */
using System;

using System.Collections.Generic;




using System.Windows.Forms;



using DevExpress.XtraBars;


using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Controls;

using DevExpress.XtraGrid.Columns;



using RegelneefShared;



using WelveVio;

using DevExpress.XtraGrid;

using System.Threading.Tasks;

using SoltaZa;
using System.Windows.Forms;



namespace Regelneef

{
	public partial class FormLand: FormAppBase2

	{

		#region private variable declaration

		/// <summary>
		/// Bound once as the grid's DataSource. GetData passes this same instance to
		/// RefreshFromNewList instead of replacing it.
		/// </summary>
		private System.Collections.Generic.List<LandModel> mainList;

		private ILandRepo repo;

		#endregion



		#region constructors

		public FormLand()

		{

			InitializeComponent();

			mainList = new System.Collections.Generic.List<LandModel>();

			repo = AppRoot.Get<ILandRepo>();

			AppClass.Instance.SetGridDefaults(grvMain);

			GridViewForSelection = grvMain;


				UserPermString = "FORMLAND";


		}

		#endregion



		#region private methods

		/// <summary>
		/// The grid is bound before the first load, so the list handed to RefreshFromNewList is the
		/// one on screen.
		/// </summary>
		private async Task BeforeShow(object sender, System.EventArgs e)

		{

			grdMain.RegisterForRefreshMessage("LAND");

			grdMain.DataSource = mainList;

			await GetData();

			if (IsSelectForm)

			{

				this.Text = StringFactory.Selecteren(SoltaZaStrings.Land);

			}

			else

			{

				this.Text = StringFactory.Overzicht(SoltaZaStrings.Landen);

				psbSelect.Visible = false;

			}

			if ( ! UserPermItem.Delete)

			{

			psbDelete.Visible = false;

			}

			if ( ! UserPermItem.Insert)

			{

			psbNew.Visible = false;

			}

			if ( ! UserPermItem.ViewOrEdit)

			{

			psbEdit.Visible = false;

			}

			// Relabels the edit button for view-only users. The button stays visible only if
			// ViewOrEdit also holds.
			if (UserPermItem.View)

			{

				psbEdit.Text = SoltaZaStrings.Raadplegen;

			}

		}



		private async Task GetData()

		{

			var newList = await repo.GetList();

			this.grdMain.RefreshFromNewList(grvMain, mainList, newList);

		}

		#endregion



		#region events

		private void psbNew_Click(object sender, System.EventArgs e)

		{

			FormLandEdit oForm = new FormLandEdit();

			oForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);

			// -1 marks a new record, because FormLandEdit loads from the repository only when
			// MainId is above zero.
			oForm.MainId = -1;

			oForm.Show();

			

		}



		/// <summary>
		/// Also wired to the grid's OurChoose event. It does nothing without ViewOrEdit or a
		/// focused LandModel row.
		/// </summary>
		private void psbEdit_Click(object sender, System.EventArgs e)

		{

			if (UserPermItem.ViewOrEdit)

			{

				if (grdMain.GetFocusedObject(grvMain) is LandModel item)

				{

					FormLandEdit oForm = new FormLandEdit();

					oForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);

					oForm.MainId = item.la_id;

					oForm.Show();

				}

			}

		}



		private void psbClose_Click(object sender, System.EventArgs e)

		{

			this.Close();

		}



		private void psbSelect_Click(object sender, System.EventArgs e)

		{

			AcceptSelection();

			

		}



		/// <summary>
		/// Nothing happens without a focused row or if the user declines. When Delete returns
		/// false, the failure notice is shown and no refresh is sent.
		/// </summary>
		private async void psbDelete_Click(object sender, System.EventArgs e)

		{

			if (grdMain.GetFocusedObject(grvMain) is LandModel item)

			{

				if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormLand_RecordVerwDoorgaan, false))

				{

					if (await repo.Delete(item.la_id))

					{

						MessengerHelper.SendOurRefreshMessage("LAND");

					}

					else

					{

						AppFunctions.ToonInfoVerwijderenMislukt();

					}

				}

			}

		}



		private async void grdMain_OurDataRefresh(object sender, EventArgs e)

		{

			await GetData();

		}

		#endregion



	}

}
