/*
 * Static helpers for a 21-day planning grid. They provide the per-day column names, a fixed-width
 * day-info string that `DagInfoAuto` reads and rewrites, and the mapping from a date to a day
 * number. The `...ZijnCorrect` wrappers each fetch the branches of the given records and the
 * user's writable branches, then pass both to `PlaatsingFilialenZijnCorrect`. That method reports
 * any branch without rights and returns false; `EditPlaatsing` runs this check before opening the
 * multi-edit form. The tooltip methods await repository lookups and build a title and text for one
 * day.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts;
using DevExpress.Utils.Drawing;

using WelveVio;
using SoltaZa;
using RegelneefShared;
using Newtonsoft.Json;
using System.Threading.Tasks;


namespace Regelneef
{
	public class PlanningHelper
	{
		/// <summary>
		/// Each access builds a new 21-element array. Day number n from `DagNummer` (1 to 21)
		/// matches index n-1 here and in `DagNames`.
		/// </summary>
		public static string[] DagInfoNames { get { return new string[] {"dag01info", "dag02info", "dag03info", "dag04info", "dag05info", "dag06info", "dag07info", "dag08info", "dag09info", "dag10info", "dag11info", "dag12info", "dag13info", "dag14info", "dag15info", "dag16info", "dag17info", "dag18info", "dag19info", "dag20info", "dag21info"}; } }
		public static string[] DagNames { get { return new string[] {"dag01", "dag02", "dag03", "dag04", "dag05", "dag06", "dag07", "dag08", "dag09", "dag10", "dag11", "dag12", "dag13", "dag14", "dag15", "dag16", "dag17", "dag18", "dag19", "dag20", "dag21"}; } }
		/// <summary>
		/// Seven codes starting with "ma"; the `werkdagen` variant holds only the first five.
		/// </summary>
		public static string[] WeekdagCodes { get { return new string[] { "ma", "di", "wo", "do", "vr", "za", "zo" }; } }
		public static string[] WeekdagCodes_werkdagen { get { return new string[] { "ma", "di", "wo", "do", "vr" }; } }

		/// <summary>
		/// Wraps a twelve-character string: position 0 is the uzk marker bit and 1 the overbooked
		/// bit. Position 2 is never read or written. Positions 3-5, 6-8 and 9-11 hold the driver
		/// count, passenger count and capacity as three zero-padded digits. For example,
		/// "100002001004" gives marker true, overbooked false, 2 drivers, 1 passenger and capacity
		/// 4.
		/// </summary>
		public class DagInfoAuto
		{
			private string dagInfoString = "";
			private bool uzkMarker = false;
			private bool overBooked = false;
			private int aantalBestuurder = 0;
			private int aantalMeerijder = 0;
			private int capaciteit = 0;

			public DagInfoAuto(string dagInfoString)
			{
				// Null or empty input becomes twelve zeros so every Substring below succeeds. Any
				// other input must be at least twelve characters long, or Substring throws.
				if (dagInfoString.IsNullOrEmpty()) dagInfoString = "000000000000";
				this.dagInfoString = dagInfoString;
				uzkMarker = dagInfoString.Substring(0, 1) == "1";
				overBooked = dagInfoString.Substring(1, 1) == "1";
				aantalBestuurder = dagInfoString.Substring(3, 3).ConvertToInt32();
				aantalMeerijder = dagInfoString.Substring(6, 3).ConvertToInt32();
				capaciteit = dagInfoString.Substring(9, 3).ConvertToInt32();
			}

			public string ValueString { get { return this.dagInfoString; } }

			/// <summary>
			/// Cuts `lengte` characters at `position` and inserts `newValue` there. The fixed
			/// layout holds only while `newValue` has exactly `lengte` characters, which for the
			/// counts means values from 0 to 999.
			/// </summary>
			private void setValue(int position, int lengte, string newValue)
			{
				this.dagInfoString = dagInfoString.Remove(position, lengte).Insert(position, newValue);
			}

			public bool UzkMarker
			{
				get
				{
					return this.uzkMarker;
				}
				set
				{
					// The string and the cached field are updated only when the value differs, so
					// assigning the same value leaves `ValueString` untouched.
					if (this.uzkMarker != value)
					{
						this.setValue(0, 1, value.BoolToBit().ToString());
						this.uzkMarker = value;
					}
				}
			}

			public bool OverBooked
			{
				get
				{
					return this.overBooked;
				}
				set
				{
					if (this.overBooked != value)
					{
						this.setValue(1, 1, value.BoolToBit().ToString());
						this.overBooked = value;
					}
				}
			}

			public int AantalBestuurder
			{
				get
				{
					return this.aantalBestuurder;
				}
				set
				{
					if (this.aantalBestuurder != value)
					{
						// `d3` zero-pads to three digits, so 7 is stored as "007" in positions
						// 3-5.
						this.setValue(3, 3, value.ToString("d3"));
						this.aantalBestuurder = value;
					}
				}
			}

			public int AantalMeerijder
			{
				get
				{
					return this.aantalMeerijder;
				}
				set
				{
					if (this.aantalMeerijder != value)
					{
						this.setValue(6, 3, value.ToString("d3"));
						this.aantalMeerijder = value;
					}
				}
			}

			public int Capaciteit
			{
				get
				{
					return this.capaciteit;
				}
				set
				{
					if (this.capaciteit != value)
					{
						this.setValue(9, 3, value.ToString("d3"));
						this.capaciteit = value;
					}
				}
			}

			/// <summary>
			/// One driver shows just the abbreviation; more shows the count before it, and
			/// passengers follow as "+n". Two drivers and one passenger give "2", the abbreviation,
			/// then "+1". With no driver, only "(n)" is shown, so three passengers give "(3)". Zero
			/// drivers and zero passengers give an empty string.
			/// </summary>
			public string BezettingDisplayString
			{
				get
				{
					var bezetting = new StringBuilder();
					if (this.AantalBestuurder > 0)
					{
						string bz = SoltaZaStrings.Bestuurder_afkort;
						if (this.AantalBestuurder > 1) bz = $"{this.AantalBestuurder}{SoltaZaStrings.Bestuurder_afkort}";
						bezetting.Append(bz);
					}
					if (this.AantalMeerijder > 0)
					{
						if (this.AantalBestuurder > 0)
							bezetting.Append($"+{this.AantalMeerijder}");
						else
						{
							bezetting.Clear();
							bezetting.Append($"({this.AantalMeerijder})");
						}
					}
					return bezetting.ToString();
				}
			}
		}

		/// <summary>
		/// `TimeSpan.Days` truncates toward zero, so whole-day differences 0 to 20 map to 1 to 21
		/// and anything else gives -1. For example, a start date of the 1st and a date of the 3rd
		/// give 3. A dt two hours before `startDate` gives Days 0 and therefore day 1.
		/// </summary>
		public static int DagNummer(DateTime dt, DateTime startDate)
		{
			int result = -1;
			TimeSpan verschil = dt - startDate;
			if (verschil.Days > -1 && verschil.Days < 21) result = verschil.Days + 1;
			return result;
		}

		/// <summary>
		/// Checks that the person records' branches are among the branches the user may write for
		/// Uzk. The id count selects the singular or plural message.
		/// </summary>
		public static async Task<bool> UzkFilialenZijnCorrectVoorUzk(List<int> UzkIds, string caption)
		{
			bool isCorrect = PlaatsingFilialenZijnCorrect(
				await AppRoot.Get<IFiliaalRepo>().GetUzkFiliaalBaseList(UzkIds),
				await AppClass.Instance.FilRechten.GetListFiliaalUzk_Schrijven(),
				caption, UzkIds.Count);

			return isCorrect;
		}

		/// <summary>
		/// Same check against the accommodation write rights.
		/// </summary>
		public static async Task<bool> UzkFilialenZijnCorrectVoorAccom(List<int> UzkIds, string caption)
		{
			bool isCorrect = PlaatsingFilialenZijnCorrect(
				await AppRoot.Get<IFiliaalRepo>().GetUzkFiliaalBaseList(UzkIds),
				await AppClass.Instance.FilRechten.GetListFiliaalAccom_Schrijven(),
				caption, UzkIds.Count);

			return isCorrect;
		}
		
		/// <summary>
		/// Same check against the auto write rights.
		/// </summary>
		public static async Task<bool> UzkFilialenZijnCorrectVoorAuto(List<int> UzkIds, string caption)
		{
			bool isCorrect = PlaatsingFilialenZijnCorrect(
				await AppRoot.Get<IFiliaalRepo>().GetUzkFiliaalBaseList(UzkIds),
				await AppClass.Instance.FilRechten.GetListFiliaalAuto_Schrijven(),
				caption, UzkIds.Count);

			return isCorrect;
		}

		/// <summary>
		/// Branches are looked up from placement ids, but checked against the Uzk write rights.
		/// </summary>
		public static async Task<bool> PlaatsingFilialenZijnCorrectVoorUzk(List<int> PlaatsingIds, string caption)
		{
			bool isCorrect = PlaatsingFilialenZijnCorrect(
				await AppRoot.Get<IFiliaalRepo>().GetUzkPlaatsingFiliaalBaseList(PlaatsingIds),
				await AppClass.Instance.FilRechten.GetListFiliaalUzk_Schrijven(),
				caption, PlaatsingIds.Count);

			return isCorrect;
		}

		/// <summary>
		/// Branches are looked up from absence ids.
		/// </summary>
		public static async Task<bool> UzkAbsentFilialenZijnCorrectVoorUzk(List<int> UzkAbsentIds, string caption)
		{
			bool isCorrect = PlaatsingFilialenZijnCorrect(
				await AppRoot.Get<IFiliaalRepo>().GetUzkAbsentFiliaalBaseList(UzkAbsentIds),
				await AppClass.Instance.FilRechten.GetListFiliaalUzk_Schrijven(),
				caption, UzkAbsentIds.Count);

			return isCorrect;
		}

		public static async Task<bool> UzkAccomFilialenZijnCorrectVoorAccom(List<int> UzkAccomIds, string caption)
		{
			bool isCorrect = PlaatsingFilialenZijnCorrect(
				await AppRoot.Get<IFiliaalRepo>().GetUzkAccomFiliaalBaseList(UzkAccomIds),
				await AppClass.Instance.FilRechten.GetListFiliaalAccom_Schrijven(),
				caption, UzkAccomIds.Count);

			return isCorrect;
		}

		public static async Task<bool> UzkAutoFilialenZijnCorrectVoorAuto(List<int> UzkAutoIds, string caption)
		{
			bool isCorrect = PlaatsingFilialenZijnCorrect(
				await AppRoot.Get<IFiliaalRepo>().GetUzkAutoFiliaalBaseList(UzkAutoIds),
				await AppClass.Instance.FilRechten.GetListFiliaalAuto_Schrijven(),
				caption, UzkAutoIds.Count);

			return isCorrect;
		}

		/// <summary>
		/// Collects each branch in `filiaalList` whose `fi_id` does not appear in the rights list.
		/// If any are found, it shows one info box naming them and returns false. An empty
		/// `filiaalList` returns true and shows nothing.
		/// </summary>
		public static bool PlaatsingFilialenZijnCorrect(List<FiliaalBaseModel> filiaalList, System.Collections.ObjectModel.ReadOnlyCollection<FiliaalRechtModel> filiaalRechtList, string caption, int listCount)
		{
			bool result = true;
			var NietChecked = new List<FiliaalRechtModel>();

			foreach (var filiaal in filiaalList)
			{
				if (!filiaalRechtList.Any(m => m.fi_id == filiaal.fi_id))
				{
					NietChecked.Add(new FiliaalRechtModel() { fi_id = filiaal.fi_id, fi_naam = filiaal.fi_naam });
				}
			}
			if (NietChecked.Count > 0)
			{
				result = false;
				// Names are sorted alphabetically before `ToInList` joins them for the `{0}`
				// placeholder.
				string andereRechten = NietChecked.OrderBy(m => m.fi_naam).Select(m => m.fi_naam).ToInList();
				string uzks = "";
				// The message wording depends on `listCount`, not on how many branches failed:
				// exactly 1 picks the singular text, and any other value, including 0, picks the
				// plural.
				if (listCount == 1) uzks = SoltaZaStrings.UzkBehoortFiliaal_0_GeenRechten; else uzks = SoltaZaStrings.UzksBehorenFiliaal_0_GeenRechten;
				OF.InfoBox(caption,string.Format(uzks,andereRechten));
			}
		
			return result;
		}

		/// <summary>
		/// Opens nothing when the branch check fails. The form must be created or activated before
		/// the placements are added, and the tab is focused last. Any other tab value leaves the
		/// form's default tab.
		/// </summary>
		public static async Task EditPlaatsing(List<int> idList, PlaatsingTab tab, Screen currentScreen)
		{
			bool proceed = await PlanningHelper.PlaatsingFilialenZijnCorrectVoorUzk(idList, StringFactory.Wijzigen(SoltaZaStrings.Plaatsing));
			if (proceed)
			{

				var newForm = await FormUzkPlaatsingMultiEdit.CreateOrActivate(FormUzkPlaatsingMultiEdit.FormUzkPlaatsingMultiEdit_MutMode.Edit, currentScreen);
				await newForm.AddPlaatsingenForEdit(idList);
				if (tab == PlaatsingTab.Tariefgroep) newForm.FocusTabTarief();
				if (tab == PlaatsingTab.F_Percentage) newForm.FocusTabPerc();
				if (tab == PlaatsingTab.LoonCompensatie) newForm.FocusTabLoonComp();
			}
		}

		/// <summary>
		/// ("A", "B") gives "A (B)", and an empty `aanvraagOms` gives just "A". `aanvraagOms` must
		/// not be null because `.Length` is read.
		/// </summary>
		public static string PlaatsingOms(string klantNaam, string aanvraagOms)
		{
			var result = new StrBuilder(klantNaam);
			if (aanvraagOms.Length > 0) result += $" ({aanvraagOms})";
			return result.ToString();
		}

		/// <summary>
		/// ("Ziek", "griep") gives "Ziek: griep". An empty `ub_reden` gives just the `at_oms` text.
		/// </summary>
		public static string AbsentOms(string at_oms, string ub_reden)
		{
			var result = new StrBuilder(at_oms); 
			if (ub_reden.Length > 0) result += $": {ub_reden}";
			return result.ToString();
		}

		/// <summary>
		/// An edited row for one placement on one day. `planned` marks the rows that count as
		/// active elsewhere in `DagPlanningToolTip2`.
		/// </summary>
		public class DagPlanningEdited
		{
			public int pl_id { get; set; }
			public string kl_naam { get; set; }
			public string av_oms { get; set; }
			public string pd_tijden { get; set; }
			public bool planned { get; set; }
		}


			/// <summary>
			/// Lists the planned edited rows first, then stored placements from the repository,
			/// then the absences for the date. Edited rows show only the client name and times,
			/// never `av_oms`.
			/// </summary>
			public static async Task<ToolTipInfo> DagPlanningToolTip2(DateTime date, string uzkNaam, Boolean isAbsent, Boolean isEldersGepland, int uk_id, int pl_id, List<DagPlanningEdited> editedList)
		{
			var toolTipInfo = new ToolTipInfo();
			toolTipInfo.Title = $"{uzkNaam} | {date.ToLongDateString()}";

			var sb = new StrBuilder();
			if (isEldersGepland)
			{
				foreach (var item in editedList.Where(m=>m.planned == true))
				{
					sb += RegelneefStrings.PlanningHelper_ActiefOnderAnderePlaatsing + ": " + item.kl_naam;
					if (!item.pd_tijden.IsNullOrWhiteSpace()) sb += $", {item.pd_tijden}";
					sb += "\n";
				}
				var list = await AppRoot.Get<IUzkPlaatsingRepo>().GetOverigePlaatsingenList(date, uk_id, pl_id);
				foreach (var item in list)
				{
					// A stored placement whose `pl_id` appears in `editedList` is skipped, so its
					// edited version is the only one shown, even when that edit is not marked
					// planned.
					if (!editedList.Any(m=>m.pl_id.Equals(item.pl_id)))
					{
						sb += RegelneefStrings.PlanningHelper_ActiefOnderAnderePlaatsing + ": " + item.kl_naam;
						if (!item.av_oms.IsNullOrWhiteSpace()) sb += $"( {item.av_oms})";
						if (!item.pd_tijden.IsNullOrWhiteSpace()) sb += $", {item.pd_tijden}";
						sb += "\n";
					}
				}
			}

			if (isAbsent)
			{
				// The single date is passed as a one-element list of its `DaysSince1900` value.
				var list = await AppRoot.Get<IUzkAbsentRepo>().GetUzkAbsentSimpleList(new List<int>() { date.DaysSince1900() }, uk_id);
				foreach (var item in list)
				{
					string opm = item.ub_reden.Trim();
					string reden = item.at_oms.Trim();

					// The colon is added only when both parts are non-empty. "Ziek" and "griep"
					// give "Ziek: griep", while "Ziek" with an empty reason stays "Ziek".
					if (reden.Length > 0 && opm.Length > 0)	reden += ": ";
					reden += opm;

					// Each absence becomes one line: the reason, then period text built from the
					// start and end dates formatted as dd-MM-yyyy.
					sb += string.Format(SoltaZaStrings.Absentie + ": {0} {1}\n", reden, AppFunctions.PeriodeOfDatumText(OF.SafeDateString(item.ub_start, "dd-MM-yyyy"), OF.SafeDateString(item.ub_eind, "dd-MM-yyyy")));
				}
			}


			toolTipInfo.Text = sb.ToString();
			return toolTipInfo;
		}

		/// <summary>
		/// Returns a new list on every access.
		/// </summary>
		public static List<string> CustomSortColumnNames { get { return new List<string> { "uk_persnr", "leeftijd", "pl_id", "av_id", "pl_afstandwoonwerk", "pl_functiegroep_a", "pl_functiegroep_b", "pl_functiegroep_c", "pl_functiegroep", "pl_periodiek", "uw_accomdagen", "plaatsingdagen", "pl_docs_alg", "uk_acties"}; } }

		/// <summary>
		/// Same as `DagPlanningToolTip2`, but without edited rows. The title puts the date first
		/// and adds the client when `kl_naam` is set; otherwise it shows name and date.
		/// </summary>
		public static async Task<ToolTipInfo> DagPlanningToolTip(DateTime date, string uzkNaam, Boolean isAbsent, Boolean isEldersGepland, int uk_id, int pl_id, string kl_naam)
		{
			var toolTipInfo = new ToolTipInfo();
			if (kl_naam.IsNullOrWhiteSpace())
				toolTipInfo.Title = uzkNaam + " | " + date.ToLongDateString();
			else
				toolTipInfo.Title = date.ToLongDateString() + " | " + uzkNaam + " | " + kl_naam;

			var sb = new StrBuilder();
			if (isEldersGepland)
			{
				var list = await AppRoot.Get<IUzkPlaatsingRepo>().GetOverigePlaatsingenList(date, uk_id, pl_id);
				foreach (var item in list)
				{
					sb += RegelneefStrings.PlanningHelper_ActiefOnderAnderePlaatsing + ": " + item.kl_naam;
					if (!item.av_oms.IsNullOrWhiteSpace()) sb += $"( {item.av_oms})";
					if (!item.pd_tijden.IsNullOrWhiteSpace()) sb += $", {item.pd_tijden}";
					sb += "\n";
				}
			}

			if (isAbsent)
			{
				var list = await AppRoot.Get<IUzkAbsentRepo>().GetUzkAbsentSimpleList(new List<int>() { date.DaysSince1900() }, uk_id);
				foreach (var item in list)
				{
					string opm = item.ub_reden.Trim();
					string reden = item.at_oms.Trim();
					if (reden.Length > 0 && opm.Length > 0) reden += ": ";
					reden += opm;
					sb += string.Format(SoltaZaStrings.Absentie + ": {0} {1}\n", reden, AppFunctions.PeriodeOfDatumText(OF.SafeDateString(item.ub_start, "dd-MM-yyyy"), OF.SafeDateString(item.ub_eind, "dd-MM-yyyy")));
				}
			}

			toolTipInfo.Text = sb.ToString();
			return toolTipInfo;
		}

		/// <summary>
		/// For a request row (`isaanvraag == 1`), the title adds `av_oms`, and the body adds the
		/// functions and requested count before the planned count. A second lookup for absence
		/// details runs only when `dagInfo.AantalAbsent` is above zero.
		/// </summary>
		public static async Task<ToolTipInfo> PlanbordMainDagToolTip(DateTime datum, PlanbordUzkModel planbordModel, DagInfoPlanbordUzk dagInfo, List<int> plaatsingIds)
		{
			// Header
			var sbTitle = new System.Text.StringBuilder(datum.ToLongDateString() + " | " + planbordModel.kl_naam);
			if (planbordModel.isaanvraag == 1) sbTitle.Append(" | " + planbordModel.av_oms);

			var toolTipInfo = new ToolTipInfo();
			toolTipInfo.Title = sbTitle.ToString();

			// Body
			var sb = new System.Text.StringBuilder();
			if (planbordModel.isaanvraag == 1)
			{
				sb.AppendLine(SoltaZa.SoltaZaStrings.Functie + ": " + planbordModel.av_functies);
				sb.AppendLine($"{SoltaZaStrings.Gevraagd}: {dagInfo.AantalNodig}");
				sb.AppendLine();
			}
			sb.AppendLine($"{SoltaZaStrings.Gepland}: {dagInfo.AantalGeplaatst}");

			if (dagInfo.AantalAbsent > 0)
			{
				sb.AppendLine();
				sb.AppendLine($"{SoltaZaStrings.Absent}: {dagInfo.AantalAbsent}");

				// `Datum1` equal to `Datum2` limits the query to this one day, restricted to the
				// given placement ids and to the four fields read below.
				var crit = new PlaatsingRepoGetPlanlijstCriteria()
				{
					Datum1 = datum,
					Datum2 = datum,
					RecordsPerDag = true,
					Fields = new HashSet<string>(){"naaminit","ub_reden", "ub_start", "ub_eind" },
					PlaatsingIds = plaatsingIds,
					ActiefVolgensDagPlanning = true,
					LangCode = LangCode.Current,
				};
				// The `HourGlass` instance lives for the duration of the lookup and is disposed
				// when the block ends.
				using (new HourGlass())
				{
					var repo = AppRoot.Get<IUzkPlaatsingRepo>();
					var newList = await repo.GetPlanlijst(crit, "naaminit");
					// The list is converted before the loop reads its items as dynamic.
					AppFunctions.ConvertJobjectListToExpandoList(newList);
					foreach (dynamic item in newList)
					{
						// Only rows with a non-empty reason add a line, shaped as name initials,
						// "->", the reason, then the period text.
						if (item.ub_reden != null && item.ub_reden != "")
						{
							string periode = AppFunctions.PeriodeOfDatumText(OF.SafeDateString(item.ub_start, "dd-MM-yyyy"), OF.SafeDateString(item.ub_eind, "dd-MM-yyyy"));
							sb.AppendLine($"{item.naaminit} -> {item.ub_reden} {periode}");
						}
					}
				}
			}

			toolTipInfo.Text = sb.ToString();
			return toolTipInfo;
		}

	}
}
