/*
 * A search-and-list screen: BeforeShow builds a report definition (rep), makes grid columns from
 * its fields, presets the status filter to every active status, and hides buttons by select mode
 * and user rights. GetData gathers the filter editors and the two id-list strings into one
 * criteria object, asks the repository for rows sorted by rep.SortOrder, and merges them into
 * mainList, the grid's fixed data source. Buttons act on the focused or selected rows. Delete and
 * copy go through the repository and then broadcast an "AANVRAAG" refresh. Excel export builds a
 * separate workbook from the grid rows, and "ACTIE" messages patch action counts in place.
 */
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using RegelneefShared;
using DallanoStrings = Regelneef.RegelneefStrings;
using DallanoShared = RegelneefShared;
using WelveVio;
using SoltaZa;
using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Dynamic;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using System.Net.Http;
using Microsoft.AspNetCore.SignalR.Client;
using static System.Net.Mime.MediaTypeNames;
using Regelneef.Controls;
using System.Dynamic;

namespace Regelneef
{
	public partial class FormAanvraag : FormAppBase2
	{
		/// <summary>
		/// Assigned once as grdMain.DataSource in BeforeShow and then refreshed and edited in place
		/// by GetData and HandleRefreshMessage, so replacing this reference would detach it from
		/// the grid.
		/// </summary>
		List<AanvraagExtModel> mainList;
		IAanvraagRepo repo;
		/// <summary>
		/// Created in BeforeShow; CreateColumns and GetData both read it, so neither can run before
		/// BeforeShow has set it.
		/// </summary>
		Rep rep;

		public FormAanvraag()
		{
			InitializeComponent();
			mainList = new List<AanvraagExtModel>();
			repo = AppRoot.Get<IAanvraagRepo>();
			AppClass.Instance.SetGridDefaults(grvMain);
			GridViewForSelection = grvMain;
			UserPermString = "FORMAANVR";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				// Drops the "ACTIE" registration made in BeforeShow, so the messenger stops
				// calling HandleRefreshMessage on a disposed form.
				Messenger.Default.Unregister(this);
			}
			base.Dispose(disposing);
		}

		#region Internal Properties

		/// <summary>
		/// Id lists built by ToInList from the selector popups or from FillDefaultStatus and
		/// MatchUzk; an empty or blank value means GetData applies no filter for that field.
		/// </summary>
		String funcValueString = "";
		String statusValueString = "";

		/// <summary>
		/// Write-only: it only sets the editor text, which the next GetData picks up.
		/// </summary>
		public string KlantnaamFilter
		{
			set
			{
				sleKlantnaam.Text = value;
			}
		}

		#endregion

		#region External Methods

		async Task BeforeShow(object sender, EventArgs e)
		{
			// Delete and copy on this form send "AANVRAAG", one of the tokens registered here.
			grdMain.RegisterForRefreshMessage("AANVRAAG");
			grdMain.RegisterForRefreshMessage("AANVRAAGCERTI");
			grdMain.RegisterForRefreshMessage("AANVRAAGFUNCTIE");
			grdMain.RegisterForRefreshMessage("KLANT");

			grdMain.DataSource = mainList;
			// With no start date, GetData leaves out the date range until the user or
			// ctrlPeriodController fills the dates.
			sleStartDatum.EditValue = null;
			sleEindDatum.EditValue = null;

			// Awaited so the active-status filter is set before the first load in
			// FormAanvraag_OurAfterShow.
			await FillDefaultStatus();

			CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalKlant_LezenSchrijven());
			rep = new Rep(8, RepTypeEnum.Grid, false);
			rep.SetControl(ctrlRepController, ctrlRepExcel);
			AppFunctions.SetRepLanguage(rep);

			// Must follow the Rep creation above, because CreateColumns walks rep.RepFieldList.
			CreateColumns();

			if (IsSelectForm)
			{
				Text = StringFactory.Selecteren(SoltaZaStrings.Aanvraag);
			
				ctrlRepExcel.Visible = false;
				psbKlant.Visible = false;
				psbMatch.Visible = false;
				psbDelete.Visible = false;
				psbEdit.Visible = false;
				psbNew.Visible = false;
				psbDocs.Visible = false;
				psbCopy.Visible = false;
			}
			else
			{
				Text = StringFactory.Overzicht(SoltaZaStrings.Aanvragen);
				psbSelect.Visible = false;
				// Multi-select is turned on only in overview mode; psbDocs_Click and the "only
				// selected" Excel export read the selection.
				grvMain.OptionsSelection.MultiSelect = true;
			}
			Messenger.Default.Register(this, "ACTIE", (Action<OurRefreshMessage>)HandleRefreshMessage);

			if (!UserPermItem.Delete)
			{
				psbDelete.Visible = false;
			}
			if (!UserPermItem.Insert)
			{
				psbNew.Visible = false;
				psbCopy.Visible = false;
			}
			if (!UserPermItem.ViewOrEdit)
			{
				psbEdit.Visible = false;
			}
			// Runs after the ViewOrEdit check, so a view-only user keeps the edit button but sees
			// the view caption.
			if (UserPermItem.View)
			{
				psbEdit.Text = SoltaZaStrings.Raadplegen;
			}

			if (!AppClass.Instance.ExcelEnabled) ctrlRepExcel.Enabled = false;
		}

		/// <summary>
		/// Adds one column per report field, with VisibleIndex 0, 1, 2… in list order. It never
		/// clears existing columns, so callers that rebuild must clear first.
		/// </summary>
		void CreateColumns()
		{
			int teller = 0;

			foreach (RepFieldModel model in rep.RepFieldList)
			{
				var col = rep.RepGridColumn(model);
				col.VisibleIndex = teller;
				teller = teller + 1;
				grvMain.Columns.Add(col);
			}
		}

		async Task GetData()
		{
			var crit = new AanvraagRepoGetExtListCriteria();

            if (!funcValueString.IsNullOrWhiteSpace()) crit.FunctieIds = funcValueString.ToIntList();
			if (!statusValueString.IsNullOrWhiteSpace()) crit.StatusIds = statusValueString.ToIntList();
			crit.FiliaalIds = CtrlFiliaal.CheckedValueList;
			crit.Ordernr = sleOrdernr.Text;
			crit.KlantNaam  = sleKlantnaam.Text;
			crit.AanvraagOms  = sleAanvraagOms.Text;
			
			crit.LangCode = DallanoShared.LangCode.Current;

            // The range is set only when a start date exists; the end date is then read whether or
            // not it was filled.
            if (sleStartDatum.EditValue != null)
			{
				crit.Datum1 = sleStartDatum.DateTime;
				crit.Datum2 = sleEindDatum.DateTime;
			}

			var newList = await repo.GetExtList(crit, rep.SortOrder);
			// Sorting comes from the report definition here, not from the grid.
			grdMain.RefreshFromNewList(grvMain, mainList, newList);		}

		#endregion

		#region Event Handling

		async void psbNew_Click(object sender, System.EventArgs e)
		{
			var newForm = new FormAanvraagEdit();
			newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
			newForm.MainId = -1;
			await newForm.Show();
		}

		async void psbEdit_Click(object sender, EventArgs e)
		{
			if (UserPermItem.ViewOrEdit) {
				var model = grdMain.GetFocusedObject(grvMain) as AanvraagExtModel;
				if (model != null)
				{
					var newForm = new FormAanvraagEdit();
					newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
					newForm.MainId = model.av_id;
					await newForm.Show();
				}
			}
		}

		void psbClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		void psbSelect_Click(object sender, EventArgs e)
		{
			AcceptSelection();
		}

		private void grvMain_ShowFilterPopupListBox(object sender, DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventArgs e)
		{
			// Removes the first two entries of the column filter popup list each time it opens.
			e.ComboBox.Items.RemoveAt(0);
			e.ComboBox.Items.RemoveAt(0);
		}

		async void psbDelete_Click(object sender, EventArgs e)
		{
			var model = grdMain.GetFocusedObject(grvMain) as AanvraagExtModel;
			if (model != null)
			{
				// After a confirmed delete, success broadcasts "AANVRAAG" so registered grids
				// reload; failure shows an info message and leaves the list unchanged.
				if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Aanvraag), SoltaZaStrings.RecordVerwDoorgaan))
				{
					if (await repo.Delete(model.av_id))
						MessengerHelper.SendOurRefreshMessage("AANVRAAG");
					else
						AppFunctions.ToonInfoVerwijderenMislukt();
				}
			}
		}
		/// <summary>
		/// Text and ids come from the same active-only filter in the same order, so the display and
		/// the id list match.
		/// </summary>
		async Task FillDefaultStatus()
		{
			var asRepo = AppRoot.Get<IAanvraagStatusRepo>();
			var list = await asRepo.GetList();
			slbAanvraagStatus.Text = list.Where(s => s.as_actief).Select(s => s.as_oms).ToInList();
			statusValueString = list.Where(s => s.as_actief).Select(s => s.as_id).ToInList();
		}

		async void psbSearch_Click(object sender, EventArgs e)
		{
			await GetData();
		}

		async void grdMain_OurDataRefresh(object sender, EventArgs e)
		{
			await GetData();
		}

		async void psbMatch_Click(object sender, EventArgs e)
		{
			var aanvraagModel = grdMain.GetFocusedObject(grvMain) as AanvraagExtModel;
			if(aanvraagModel != null)
			{
				var newForm = new FormUzk();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				await newForm.MatchAanvraag(aanvraagModel.av_id);
				await newForm.Show();
			}
		}

		/// <summary>
		/// Ellipsis opens a modal selector and Close clears the filter. The search at the end runs
		/// for any button kind, even when the selector was cancelled.
		/// </summary>
		async void slbFuncties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
			{
				var newForm = new FormFunctie();
				newForm.EnableSelection(true);
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.Center();
				newForm.IsModal = true;
				await newForm.Show();
				if (newForm.SelectionIsMade)
				{
					var list = newForm.GetSelectedList<FunctieModel>();
					// Only the display text is sorted by description; the id list keeps the
					// selector's order, and only the ids reach GetData.
					slbFuncties.Text = list.OrderBy(m => m.fu_oms).Select(m => m.fu_oms).ToInList();
					funcValueString = list.Select(m => m.fu_id).ToInList();
				}
			}
			else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
			{
				slbFuncties.Text = "";
				funcValueString = "";
			}
			psbSearch.PerformClick();
		}

		/// <summary>
		/// Presets the function filter from outside; a null or empty list leaves the current filter
		/// unchanged. It does not start a search.
		/// </summary>
		public void MatchUzk(List<UzkFunctieModel> list)
		{
			if(!list.IsNullOrEmpty())
			{
				slbFuncties.Text = list.OrderBy(o => o.fu_oms).Select(m => m.fu_oms).ToInList();
				funcValueString = list.Select(m => m.uf_fu_id).ToInList();
			}
		}

		async void slbAanvraagStatus_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
			{
				var newForm = new FormAanvraagStatus();
				newForm.EnableSelection(true);
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.Center();
				newForm.IsModal = true;
				await newForm.Show();
				if (newForm.SelectionIsMade)
				{
					var list = newForm.GetSelectedList<AanvraagStatusModel>();
					slbAanvraagStatus.Text = list.OrderBy(m => m.as_oms).Select(m => m.as_oms).ToInList();
					statusValueString = list.Select(m => m.as_id).ToInList();
				}
			}
			else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
			{
				slbAanvraagStatus.Text = "";
				statusValueString = "";
			}
			psbSearch.PerformClick();
		}

		void ctrlRepExcel_OurClick(object sender, EventArgs e)
		{
			var model = grdMain.GetFocusedObject(grvMain) as AanvraagExtModel;
			if (model != null)
			{
				// Needs a focused row even though the export itself may cover all rows, and it
				// goes ahead only when this separate Excel Rep was not cancelled.
				var repXls = new Rep(8, RepTypeEnum.Excel, true);
				AppFunctions.SetRepLanguage(repXls);
				if (!repXls.CancelledByUser)
				{
					AanvraagExcel(repXls);
				}
			}
		}
		/// <summary>
		/// Writes the rows to a new file with a unique name in the user's temp folder, one
		/// worksheet column per supported report field, and opens the file only when saving
		/// succeeded.
		/// </summary>
		void AanvraagExcel(Rep repExcel)
		{
			Int32 af = 0;
			Int32 nTeller = 0;
			const Int32 colHrdSize = 2;
			var success = true;
			String bestand = "";
			var function = DallanoStrings.FormAanvraag_LijstExcel;

			bestand = LibClass.Instance.TempPathUser + OF.GetUniqueFileName(LibClass.Instance.TempPathUser, repExcel.RepNameXls);

			using (new HourGlass())
			{
				List<AanvraagExtModel> list;

				// "Only selected" uses the multi-selection; any other setting exports every row
				// the grid holds.
				if (repExcel.ExcelExportRecords == RepExcelExportRecords.OnlySelected)
					list = grdMain.GetSelectedObjects<AanvraagExtModel>(grvMain);
				else
					list = grdMain.GetObjects<AanvraagExtModel>(grvMain);

				// Dynamic LINQ sorts by the report's sort-order string, so the file's order can
				// differ from the grid's.
				list = list.AsQueryable()
						.OrderBy(repExcel.SortOrder)
						.ToList();

				DataTable dt = DataHelper.ConvertToDataTable<AanvraagExtModel>(list);
				repExcel.RegisterGrouping(dt);

				ExcelUtils.ThrowNotSavedOnDestroy = false;
				IWorkbook workbook = repExcel.CreateWorkbook(1, repExcel.RepModel);
				workbook.Version = ExcelVersion.Excel2007;

				// af is still 0 here as the sheet index; the loop below then reuses it as a
				// 1-based column counter. For fields VARCHAR, an unlisted type, then INT, the
				// columns are 1 and 2, and the unlisted field is skipped without leaving a gap.
				IWorksheet worksheet = workbook.Worksheets[af];
				nTeller = dt.Rows.Count;

				foreach (RepFieldModel defModel in repExcel.RepFieldList)
				{
					var fieldName = defModel.bf_fieldname;
					switch (defModel.bf_fieldtype)
					{
						case "VARCHAR":
						case "VARCHARMULTI":
						case "DATETIME":
						case "DECIMAL":
						case "INT":
							af = af + 1;
							repExcel.RepExcelColumn(defModel, worksheet, af, dt, colHrdSize, nTeller, fieldName);
							break;
						default:
							break;
					}
				}

				repExcel.SetPageSettings(worksheet, repExcel.RepModel, repExcel.RepName);
				// A failed save shows an error and clears success, and finally closes the workbook
				// in both cases. Only a saved file is made read-only and launched.
				try
				{
					workbook.SaveAs(bestand);
				}
				catch (Exception)
				{
					OF.ErrorBox(function, string.Format(SoltaZaStrings.Bestand_0_NietGeschrevenWellichtGeopend, bestand));
					success = false;
				}
				finally
				{
					workbook.Close();
					ExcelUtils.ThrowNotSavedOnDestroy = false;
				}
				if (success)
				{
					OF.MakeFileReadOnly(bestand);
					OF.LaunchFile(bestand);
				}
			}
		}

		async void psbKlant_Click(object sender, EventArgs e)
		{
			var model = grdMain.GetFocusedObject(grvMain) as AanvraagExtModel;
			if (model != null)
			{
				await FormKlantEdit.StartForm(model.av_kl_id, CurrentScreen);
			}
		}

		async void psbDocs_Click(object sender, EventArgs e)
		{
			// Passes every selected id plus the focused id, or -1 when no row has focus.
			var idList = grdMain.GetSelectedObjects<AanvraagExtModel>(grvMain);
			if (!idList.IsNullOrEmpty())
			{
				var aanvraagIdList = idList.Select(m => m.av_id).ToList();
				var model = grdMain.GetFocusedObject(grvMain) as AanvraagExtModel;
				var mainId = model != null ? model.av_id : -1;
				var layout = new AanvraagLayout();
				await layout.Start(aanvraagIdList, mainId, CurrentScreen);
			}
		}

		async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
		{
			// Columns are cleared first because CreateColumns only appends; the data is reloaded
			// because the new report definition can change fields and sort order.
			grvMain.Columns.Clear();
			CreateColumns();
			await GetData();
			System.Windows.Forms.Application.DoEvents();

		}

		async void psbCopy_Click(object sender, EventArgs e)
		{
			var model = grdMain.GetFocusedObject(grvMain) as AanvraagExtModel;
			if (model != null)
			{
				// The prefixed description is cut to 50 characters, so a 7-character prefix leaves
				// 43 characters of the original description.
				String av_oms = ("[" + SoltaZaStrings.Kopie.ToUpper() + "] " + model.av_oms).Left(50);
				int newId = await repo.Copy(model.av_id, AppClass.Instance.UserId, av_oms);
				// Sent before newId is checked, so listeners reload even when the copy failed.
				MessengerHelper.SendOurRefreshMessage("AANVRAAG");

				if (newId > 0)
				{
					OF.TaskbarNotifier(psbCopy.Text, DallanoStrings.FormAanvraag_KopieKanNuAangepast);

					var newForm = new FormAanvraagEdit();
					newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
					newForm.MainId = newId;
					await newForm.Show();
				}
				else
				{
					OF.InfoBox(psbCopy.Text, DallanoStrings.FormAanvraag_RecordKonNietGekopieerd);
				}
			}
		}

		void grvMain_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			// Colours the status cell with the row's ARGB value from as_forecolor, and only when
			// the cell has a value.
			if (e.Column.FieldName == "aanvraag_status")
			{
				if (e.CellValue != null)
				{
					var model = (sender as GridView).GetRow(e.RowHandle) as AanvraagExtModel;
					if (model != null)
						e.Appearance.ForeColor = Color.FromArgb(model.as_forecolor);
				}
			}
		}

		/// <summary>
		/// Enter in any filter editor runs the same search as the search button.
		/// </summary>
		private void KeyDownSearch(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				psbSearch.PerformClick();
		}

		/// <summary>
		/// The first data load happens here, after BeforeShow has set up rep, columns and the
		/// default filters.
		/// </summary>
		async void FormAanvraag_OurAfterShow(object sender, EventArgs e)
		{
			await GetData();
		}
		/// <summary>
		/// Patches the action count of every row with the matching id and refreshes the grid once,
		/// without a round trip to the repository. It does nothing when the av_acties column is not
		/// shown.
		/// </summary>
		void HandleRefreshMessage(OurRefreshMessage msg)
		{
			if (msg.Token.Equals("ACTIE"))
			{
				// The type test also rejects a null Info.
				if (msg.Info is ActieRefreshNotifyModel)
				{
					var info = (ActieRefreshNotifyModel)msg.Info;
					if (info?.AanvraagId != null)
					{
						if (grvMain.Columns.Any(m => m.FieldName == "av_acties"))
						{
							bool changed = false;
							foreach (var model in mainList)
							{
								if (model.av_id.Equals(info.AanvraagId))
								{
									model.av_acties = info.ActieCount;
									changed = true;
								}
							}
							if (changed) grvMain.RefreshData();
						}
					}
				}
			}
		}
		#endregion


	}
}
