/*
 * Lets one edit form change several placement rows at once. A shared CurrentRow holds the values
 * to apply, and the grid lists the individual plaatsing rows. RefreshSummary counts those rows as
 * inleen or regular placements, taking each field from the shared row or from the row itself
 * depending on FieldWillChange. That summary drives the summary text, the wage caption and the
 * tariff dialog's target info. Lookup handlers for klant, CAO and uitleen tariff write both the
 * shared row and the matching editor text. The hourly wage is either one shared value or edited
 * per grid row, switched by a checkbox.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using CaoModel = RegelneefShared.CaoModel;
using PlaatsingModel = RegelneefShared.PlaatsingModel;
using UitleenTariefSelectModel = RegelneefShared.UitleenTariefSelectModel;

namespace Regelneef
{
	public partial class FormUzkPlaatsingMultiEdit : FormAppBase
	{
		/// <summary>
		/// Counters filled by RefreshSummary. Each row lands in exactly one of PlaatsingCount or
		/// InleenPlaatsingCount, while PlaatsingMetUitlenerCount overlaps with them.
		/// </summary>
		private class PlaatsingSummary
		{
			public int PlaatsingCount { get; set; }
			public int InleenPlaatsingCount { get; set; }
			public int PlaatsingMetUitlenerCount { get; set; }

			public void Reset()
			{
				PlaatsingCount = 0;
				InleenPlaatsingCount = 0;
				PlaatsingMetUitlenerCount = 0;
			}

			/// <summary>
			/// This equals the number of rows counted, because every row is added to exactly one of
			/// the two terms.
			/// </summary>
			public int TotalCount => PlaatsingCount + InleenPlaatsingCount;
			/// <summary>
			/// True only when every counted row is inleen, for example 3 inleen and 0 regular; with
			/// 2 inleen and 1 regular it is false.
			/// </summary>
			public bool InleenOnly => InleenPlaatsingCount > 0 && PlaatsingCount == 0;

			/// <summary>
			/// With no rows at all, the first branch applies and shows the plaatsingen label with
			/// 0.
			/// </summary>
			public override string ToString()
			{
				if (InleenPlaatsingCount == 0)
				{
					return $"{RegelneefStrings.FormUzkPlaatsingMultiEdit_plaatsingen}: {PlaatsingCount}";
				}
				else if (InleenPlaatsingCount > 0 && PlaatsingCount == 0)
				{
					return $"{RegelneefStrings.FormUzkPlaatsingMultiEdit_inleenplaatsingen}: {InleenPlaatsingCount}";
				}
				else
				{
					return $"{RegelneefStrings.FormUzkPlaatsingMultiEdit_inleenplaatsingen}: {InleenPlaatsingCount} / {RegelneefStrings.FormUzkPlaatsingMultiEdit_plaatsingen}: {PlaatsingCount}";
				}
			}
		}

		enum MsgLevel
		{
			Error = 1,
			Warning = 2
		}
		/// <summary>
		/// Exposes the MsgLevel values as int constants for code that needs plain ints.
		/// </summary>
		static class C { public const int Error = (int)MsgLevel.Error, Warning = (int)MsgLevel.Warning; }

		async void lnkEditAanvraag_LinkClicked(object sender, EventArgs e)
		{
			// The DBNull check must come before the cast, because unboxing DBNull to int throws.
			// Ids of 0 or less open nothing.
			if (CurrentRow["pl_av_id"] != DBNull.Value)
			{
				int theId = (int)CurrentRow["pl_av_id"];
				if (theId > 0)
				{
					FormAanvraagEdit newForm = new FormAanvraagEdit();
					newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
					newForm.MainId = theId;
					await newForm.Show();
				}
			}
		}
		/// <summary>
		/// Fills in the contact person for the new klant before the CAO info is fetched, and
		/// empties the location choices. Branchetype and CAO hours are overwritten only when the
		/// klant supplies them, so ca_uren of 0 keeps the earlier hours.
		/// </summary>
		public async Task SetKlant(int kl_id, string kl_naam)
		{
			CurrentRow["pl_kl_id"] = kl_id;
			slbKl_naam.Text = kl_naam;
			CurrentRow["kl_naam"] = kl_naam;

			await FillContactPersoon(kl_id, true);

			cmbPl_locatie.Properties.Items.Clear();

			KlantCaoInfoModel caoInfo = await AppRoot.Get<IKlantRepo>().GetKlantCaoInfo(kl_id);
			if (caoInfo != null)
			{
				if (caoInfo.bt_id.HasValue) 
				{
					CurrentRow["pl_bt_id"] = caoInfo.bt_id.Value;
					slbBt_oms.Text = caoInfo.bt_oms;
					CurrentRow["bt_oms"] = caoInfo.bt_oms;
				}
				if (caoInfo.ca_uren > 0) CurrentRow["pl_caouren"] = caoInfo.ca_uren;
			}
			ChecklnkKlantEdit();
		}

		/// <summary>
		/// Per-row mode and the shared wage editor are mutually exclusive: one is always editable
		/// and the other isn't.
		/// </summary>
		private void chbUurloonPerRegel_CheckedChanged(object sender, EventArgs e)
		{
			if (chbUurloonPerRegel.Checked)
			{
				colpl_uurloon.OptionsColumn.AllowEdit = true;
				slePl_uurloon.Enabled = false;
				grvPlaatsing.MakeColumnVisible(colpl_uurloon);
			}
			else 
			{
				colpl_uurloon.OptionsColumn.AllowEdit = false;
				slePl_uurloon.Enabled = true;
			}
		}

		/// <summary>
		/// Marks the wage column as having differing row values so UpdateColumnColors can show that
		/// rows no longer share one wage.
		/// </summary>
		private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (e.Column == colpl_uurloon)
			{
				PlaatsingColumn col = plaatsingColumnList.Where(m => m.FieldName.Equals("pl_uurloon")).FirstOrDefault();
				if (col != null) 
				{
					col.HasChangedRowValues = true;
					UpdateColumnColors();
				}
			}
		}

		//*******************************************************************************************
		// knop verlengen begin- en einddatum
		//*******************************************************************************************
		void psbPl_eindPlus_Click(object sender, System.EventArgs e)
		{
			AppFunctions.EndDatePlus(slePl_start, slePl_eind, "pl_eind", CurrentRow);
		}

		private async void psbEdit_Click(object sender, EventArgs e)
		{
			// The button stays disabled while the edit form is awaited, which blocks a second
			// open. The finally block re-enables it even when StartForm throws.
			try
			{
				psbEdit.Enabled = false;
				int theId = grdPlaatsing.CurrentId("pl_uk_id");
				if (theId > -1) await FormUzkEdit.StartForm(theId, CurrentScreen);
			}
			finally 
			{
				psbEdit.Enabled = true;
			}
		}

		/// <summary>
		/// Plus opens the CAO picker, limited to the current klant when one is set. Delete clears
		/// the CAO id and name but leaves pl_caouren as it was.
		/// </summary>
		private async void slbCa_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Plus)
			{
				FormCao newForm = new FormCao();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.EnableSelection(false);
				newForm.Center();
				newForm.IsModal = true;
				if (CurrentRow["pl_kl_id"] != DBNull.Value) newForm.SetKlantFilter(new List<int>() { (int)CurrentRow["pl_kl_id"] }, RegelneefStrings.FormUzkPlaatsingMultiEdit_AlleenCaosVanDezeKlant);
				await newForm.Show();

				if (newForm.SelectionIsMade)
				{
					var selectedItem = newForm.GetSelectedList<CaoModel>().FirstOrDefault();
					CurrentRow["pl_ca_id"] = selectedItem.ca_id;
					slbCa_oms.Text = selectedItem.ca_oms;
					CurrentRow["ca_oms"] = selectedItem.ca_oms;

					slePl_caouren.EditValue = selectedItem.ca_uren;
					CurrentRow["pl_caouren"] = selectedItem.ca_uren;
				}
			}
			else if (e.Button.Kind == ButtonPredefines.Delete)
			{
				CurrentRow["pl_ca_id"] = DBNull.Value;
				slbCa_oms.Text = "";
				CurrentRow["ca_oms"] = "";
			}
		}

		/// <summary>
		/// Rebuilds the counts from scratch on each call. A field the shared row will overwrite is
		/// read from the main row, and any other field from the grid row itself.
		/// </summary>
		private void RefreshSummary()
		{
			summary.Reset();
			DataRow mainRow = MainDataTable.Rows[0];
			foreach (DataRow dr in plaatsing.Rows)
			{
				bool inleenPlaatsing;

				if (FieldWillChange("pl_zzp")) inleenPlaatsing = (bool)mainRow["pl_zzp"];
				else inleenPlaatsing = (bool)dr["pl_zzp"];

				bool plaatsingMetUitlener;

				const string fieldName = "pl_ui_id";
				if (FieldWillChange(fieldName))
				{
					plaatsingMetUitlener = mainRow.GetValue<int>(fieldName) != null;
					// A placement with an uitlener counts as inleen even when pl_zzp is false.
					// Example: rows (zzp), (uitlener) and (neither) give Inleen 2, Plaatsing 1,
					// MetUitlener 1.
					if (!inleenPlaatsing) inleenPlaatsing = plaatsingMetUitlener;
				}
				else
				{
					plaatsingMetUitlener = dr.GetValue<int>(fieldName) != null;
					if (!inleenPlaatsing) inleenPlaatsing = plaatsingMetUitlener;
				}

				if (inleenPlaatsing) summary.InleenPlaatsingCount++; else summary.PlaatsingCount++;

				if (plaatsingMetUitlener) summary.PlaatsingMetUitlenerCount++;
			}
			txtSummary.Text = summary.ToString();

			// The wage is labelled purchase tariff only when all rows are inleen. Mixed or
			// all-regular selections show gross wage. The column list label is updated too, so it
			// matches the grid caption.
			if (summary.InleenOnly)
			{
				txtPl_uurloon.Text = SoltaZaStrings.Inkooptarief;
				colpl_uurloon.Caption = SoltaZaStrings.Inkooptarief;
				ChangeLabelTextInPlaatsingColumnList(colpl_uurloon, SoltaZaStrings.Inkooptarief);
			}
			else
			{
				txtPl_uurloon.Text = SoltaZaStrings.Brutoloon;
				colpl_uurloon.Caption = SoltaZaStrings.Brutoloon;
				ChangeLabelTextInPlaatsingColumnList(colpl_uurloon, SoltaZaStrings.Brutoloon);
			}
		}

		private void ChangeLabelTextInPlaatsingColumnList(GridColumn gridCol, string newText)
		{
			var col = plaatsingColumnList.Where(m => m.GridCol == gridCol).FirstOrDefault();
			if (col != null) col.LabelText = newText;
		}

		private async void psbUserLog_Click(object sender, EventArgs e)
		{
			int pl_id = grdPlaatsing.CurrentId("pl_id");
			if (pl_id > -1)
			{
				FormUserLogReport newForm = new FormUserLogReport("uzk", -1, "plaatsing", pl_id);
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				await newForm.Show();
			}
		}

		private async void psbUitleenTariefSelect_Click(object sender, EventArgs e)
		{
			string targetUzk = "";
			string targetDiscipline = "";
			// The target names are filled only when exactly one row has an uitlener. Otherwise the
			// dialog gets empty strings.
			if (summary.PlaatsingMetUitlenerCount == 1)
			{
				targetUzk = grdPlaatsing.CurrentRow["uzknaam"].ToString();
				targetDiscipline = slbFu_oms.Text;
			}

			List<int> uitleenIds = new List<int>();

			// A shared uitlener id takes precedence. Without one, every row's id is added, so the
			// same id can appear more than once.
			if (CurrentRow["pl_ui_id"] != DBNull.Value) uitleenIds.Add((int)CurrentRow["pl_ui_id"]);
			else
			{
                foreach (DataRow plaatsing in this.plaatsing.Rows)
                {
                    if (plaatsing["pl_ui_id"] != DBNull.Value) uitleenIds.Add((int)plaatsing["pl_ui_id"]);
                }
            }

			FormUitleenTariefSelect newForm = new FormUitleenTariefSelect();
			newForm.EnableSelection(false);
			newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
			newForm.Center();
			newForm.IsModal = true;
			newForm.UitleenIds = uitleenIds;
			newForm.SetTargetInfo(targetUzk, targetDiscipline);
			await newForm.Show();
			if (newForm.SelectionIsMade)
			{
				var selectedItem = newForm.GetSelectedList<UitleenTariefSelectModel>().FirstOrDefault();
				// The chosen tariff goes into the shared row and the shared wage editor, not into
				// individual grid rows.
				CurrentRow["pl_Uurloon"] = selectedItem.ut_tarief;
				slePl_uurloon.EditValue = selectedItem.ut_tarief;
			}
		}

		private async void repositoryItemButtonEdit_pl_uurloon_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Builds the save model for the grid row to get that row's uitlener and function. It
			// may differ from the row's stored values when shared fields will overwrite them.
			PlaatsingModel saveModel = await GetPlaatsingModelForSave(grdPlaatsing.CurrentRow);
			if (saveModel.pl_ui_id != null)
			{
				string targetUzk = grdPlaatsing.CurrentRow["uzknaam"].ToString();
				string targetDiscipline = saveModel.fu_oms;

				FormUitleenTariefSelect newForm = new FormUitleenTariefSelect();
				newForm.EnableSelection(false);
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.Center();
				newForm.IsModal = true;
				// Unlike the shared button, only this one row's uitlener is offered. The result is
				// written to that row and to the editor that was clicked.
				newForm.UitleenIds = new List<int>() { saveModel.pl_ui_id.Value };
				newForm.SetTargetInfo(targetUzk, targetDiscipline);
				await newForm.Show();
				if (newForm.SelectionIsMade)
				{
					var selectedItem = newForm.GetSelectedList<UitleenTariefSelectModel>().FirstOrDefault();
					grdPlaatsing.CurrentRow["pl_Uurloon"] = selectedItem.ut_tarief;
					ButtonEdit edit = sender as ButtonEdit;
					edit.EditValue = selectedItem.ut_tarief;
				}
			}
		}

		/// <summary>
		/// The wage cell gets the tariff button editor only in per-row mode and when an uitlener
		/// name exists, either shared or on that row. Otherwise it gets the plain amount editor.
		/// </summary>
		private void grvPlaatsing_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
		{
			if (e.Column == colpl_uurloon)
			{
				bool showUitleenButton = false;
				if (chbUurloonPerRegel.Checked)
				{
					bool fClearedValue = slbUi_naam.Text.IsNotNullOrWhiteSpace() || grvPlaatsing.GetRowCellValue(e.RowHandle, "ui_naam").ToString().IsNotNullOrWhiteSpace();
					if (fClearedValue) showUitleenButton = true;
				}
				if (showUitleenButton) e.RepositoryItem = repositoryItemButtonEdit_pl_uurloon;
				else e.RepositoryItem = repositoryItemTextEditBedrag;
			}
		}
	}
}
