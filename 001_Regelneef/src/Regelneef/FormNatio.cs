/*
 * Lists NatioModel records in a grid loaded through INatioRepo. From the grid the user can open
 * FormNatioEdit for a new or the focused row, delete the focused row, or accept it as a selection.
 * BeforeShow binds mainList to the grid, loads it with GetData, and then sets the title and
 * buttons from the select mode and the FORMNATIO permissions. The grid's OurDataRefresh event
 * reloads the data. After a successful delete the "NATIO" refresh message is sent, which is the
 * key the grid registers for.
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
	public partial class FormNatio: FormAppBase2

	{

		#region private variable declaration

		/// <summary>
		/// Stays the grid's DataSource for the form's lifetime. Each reload passes it, with the
		/// fresh list, to RefreshFromNewList.
		/// </summary>
		private System.Collections.Generic.List<NatioModel> mainList;

		private INatioRepo repo;

		#endregion



		#region constructors

		public FormNatio()

		{

			InitializeComponent();

			mainList = new System.Collections.Generic.List<NatioModel>();

			repo = AppRoot.Get<INatioRepo>();

			AppClass.Instance.SetGridDefaults(grvMain);

			GridViewForSelection = grvMain;


				UserPermString = "FORMNATIO";


		}

		#endregion



		#region private methods

		/// <summary>
		/// Binding comes before the first GetData so the refresh works on the bound list.
		/// </summary>
		private async Task BeforeShow(object sender, System.EventArgs e)

		{

			grdMain.RegisterForRefreshMessage("NATIO");

			grdMain.DataSource = mainList;

			await GetData();

			if (IsSelectForm)

			{

				this.Text = StringFactory.Selecteren(SoltaZaStrings.Nationaliteit);

			}

			else

			{

				this.Text = StringFactory.Overzicht(SoltaZaStrings.Nationaliteiten);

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

			// View-only users see the edit button relabelled. Whether it is shown at all depends
			// on ViewOrEdit above.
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

			FormNatioEdit oForm = new FormNatioEdit();

			oForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);

			// -1 means "new". The edit form's loading depends on MainId.
			oForm.MainId = -1;

			oForm.Show();

			

		}



		/// <summary>
		/// Also runs from the grid's OurChoose event. It needs ViewOrEdit and a focused NatioModel
		/// row.
		/// </summary>
		private void psbEdit_Click(object sender, System.EventArgs e)

		{

			if (UserPermItem.ViewOrEdit)

			{

				if (grdMain.GetFocusedObject(grvMain) is NatioModel item)

				{

					FormNatioEdit oForm = new FormNatioEdit();

					oForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);

					oForm.MainId = item.na_id;

					oForm.Show();

				}

			}

		}



		private void psbClose_Click(object sender, System.EventArgs e)

		{

			this.Close();

		}



		/// <summary>
		/// Also raised by the grid's OurSelect event. The button itself is hidden outside select
		/// mode.
		/// </summary>
		private void psbSelect_Click(object sender, System.EventArgs e)

		{

			AcceptSelection();

			

		}



		/// <summary>
		/// Without a focused row, or if the user answers no, nothing happens. A failed Delete shows
		/// a notice and sends no refresh.
		/// </summary>
		private async void psbDelete_Click(object sender, System.EventArgs e)

		{

			if (grdMain.GetFocusedObject(grvMain) is NatioModel item)

			{

				if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormNatio_RecordVerwDoorgaan, false))

				{

					if (await repo.Delete(item.na_id))

					{

						MessengerHelper.SendOurRefreshMessage("NATIO");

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
