/*
 * Lists customers for a chosen week and branch in a multi-select grid and builds a report for the
 * selected ones. BeforeShow binds the grid, picks a default week and branch, then loads data
 * through GetData. A branch change while the control has focus, or a week button press, reloads
 * through GetData. PrintBrief fetches master and detail rows for the selected customer ids, links
 * them in a DataSet and opens them in a layout form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using RegelneefShared;
using WelveVio;
using SoltaZa;


namespace Regelneef
{
	public partial class FormUrenbrief : FormAppBase2
	{
		/// <summary>
		/// This list stays the grid's DataSource; GetData hands it to RefreshFromNewList with the
		/// new rows instead of rebinding.
		/// </summary>
		List<UrenBriefKlantModel> mainList;
		IUzkPlaatsingRepo repo;

		public FormUrenbrief()
		{
			InitializeComponent();
			mainList = new List<UrenBriefKlantModel>();
			repo = AppRoot.Get<IUzkPlaatsingRepo>();
			AppClass.Instance.SetGridDefaults(this.grvMain);
			this.GridViewForSelection = this.grvMain;
			this.grvMain.OptionsSelection.MultiSelect = true;
		}


		private async Task BeforeShow(object sender, EventArgs e)
		{
			this.grdMain.DataSource = mainList;

			//Set standard dates
			DateTime datumWeek = DateTime.Now.Date.AddDays(-7);
			// Goes back seven days, then back to Monday. Run on a Wednesday, the previous
			// Wednesday steps back two days to that week's Monday; run on a Monday, it stays on
			// the previous Monday.
			while (datumWeek.DayOfWeek != DayOfWeek.Monday)
				datumWeek = datumWeek.AddDays(-1);
			ctrlWeek.SetWeekByDate(datumWeek);

			cmbUk_fi_id.Properties.DataSource = await AppClass.Instance.AppLists.GetFiliaalList();
			cmbUk_fi_id.Properties.ValueMember = "fi_id";
			cmbUk_fi_id.Properties.DisplayMember = "fi_naam";
			cmbUk_fi_id.AddLookUpColumnInfo(true);
			cmbUk_fi_id.Properties.ForceInitialize();
			// GetData casts EditValue to int, so a branch has to be selected before it runs.
			cmbUk_fi_id.ItemIndex = 0;

			await GetData();
			// The same setting is passed to the repository by GetData and PrintBrief.
			if (AppClass.Instance.AppSet.se_planlijstfiliaalklant)
				lblFilialen.Text += " (" + SoltaZaStrings.Klant + ")";
			else
				lblFilialen.Text += " (" + SoltaZaStrings.Uzk + ")";
		}

		private async Task GetData()
		{
			using (var gridlocker = new HourGlass())
			{
				var newList = await repo.GetUrenBriefKlanten(ctrlWeek.StartDate, ctrlWeek.EndDate, AppClass.Instance.AppSet.se_planlijstfiliaalklant, (int) cmbUk_fi_id.EditValue);
				this.grdMain.RefreshFromNewList(this.grvMain, mainList, newList);
			}
		}

		private void psbClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private async void psbPrintBrief_Click(object sender, EventArgs e)
		{
			await PrintBrief((int) cmbUk_fi_id.EditValue, ctrlWeek.StartDate, ctrlWeek.EndDate);
		}

		private async Task PrintBrief(int fi_id, DateTime date1, DateTime date2)
		{
			// Several rows can be selected because MultiSelect is turned on in the constructor.
			var list = this.grdMain.GetSelectedObjects<UrenBriefKlantModel>(grvMain);
			if (!list.IsNullOrEmpty())
			{
				// The ids feed both the report criteria and the contact list lookup.
				var idList = list.Select(m => m.kl_id).ToList();

				UrenBriefDataModel data;
				using (var h = new HourGlass())
				{
					var crit = new GetUrenBrievenCriteria()
					{
						Datum1 = date1,
						Datum2 = date2,
						WeekNr = ctrlWeek.WeekNr,
						FiliaalKlant = AppClass.Instance.AppSet.se_planlijstfiliaalklant,
						FiliaalId = fi_id,
						Splitsing = cmbSplits.SelectedIndex,
						KlantIds = idList,
						LangCode = LangCode.Current
					};
					data = await repo.GetUrenBrieven(crit);
				}
				var dsReport = new DataSet();
				var tblMain = DataHelper.CopyToDataTableSB(data.MasterList);
				var tblDetail = DataHelper.CopyToDataTableSB(data.DetailList);
				tblMain.TableName = "maintable";
				tblDetail.TableName = "uzk";
				dsReport.Tables.Add(tblMain);
				dsReport.Tables.Add(tblDetail);
				// The tables are named first because the relation refers to them by name, joining
				// klant_kl_id to uzk_kl_id.
				OF.AddDataRelation(dsReport, "uzk", "maintable", "klant_kl_id", "uzk", "uzk_kl_id");

				var contactList = await repo.GetUrenBriefLayoutContactList(idList);

				// With no master rows, no form opens and no notice is shown.
				if (dsReport.Tables["maintable"].Rows.Count > 0)
				{
					var newForm = new FormLayout();
					newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
					newForm.IdBaseLayout = 1;
					newForm.DsReport = dsReport;
					newForm.DefaultExportFileName = RegelneefStrings.FormUrenbrief_UrenbriefDocs;
					newForm.Text = RegelneefStrings.FormUrenbrief_UrenbriefDocs;
					newForm.DefaultExportFileName = RegelneefStrings.FormUrenbrief_UrenbriefDocs;
					newForm.AllowWord = true;
					newForm.AllowExcel = true;
					newForm.ProduceReadOnlyFiles = !AppClass.Instance.PreventReadOnlyDocuments;
					newForm.LayoutContactList.AddRange(Regelneef.Layout.TransFormContactList(contactList));
					await newForm.Show();
				}
			}
			else
			{
				OF.TaskbarNotifier(this.Text, RegelneefStrings.FormUrenbrief_GeenKlantenSelected);
			}
		}

		private async void cmbUk_fi_id_EditValueChanged(object sender, EventArgs e)
		{
			// The ItemIndex assignment in BeforeShow is followed by its own GetData call, so only
			// changes made while the user is in the control reload here.
			if (cmbUk_fi_id.Focused) await GetData();
		}

		private async void ctrlWeek_OurWeekButtonPressed(object sender, EventArgs e)
		{
			await GetData();
		}
	}
}
