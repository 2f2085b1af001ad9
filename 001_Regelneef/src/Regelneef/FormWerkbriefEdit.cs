/*
 * Drives a weekly work-sheet editor for one placement: it loads a WerkBriefModel for the week
 * starting at a Monday, binds its hour rows to a grouped grid and its pay-component rows to a
 * second grid, and saves the model through the hours repository. BeforeShow must run before
 * anything else touches the model, because every handler below reads the `model` field it fills.
 * Per-day edit flags, combined with each row's `ut_id`, decide which cells are greyed out and
 * which refuse an editor. Footer totals are not summed from rows but read back from the model's
 * `pw_` fields. After showing, the form checks absences and identity or registration validations
 * and marks or flags them in the UI.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
	public partial class FormWerkbriefEdit : FormAppBase2
	{
		#region Private vars

		/// <summary>
		/// Repositories are resolved from AppRoot in the constructor and used only after the form
		/// starts showing.
		/// </summary>
		private IUrenRepo repo;
		private IUzkPlaatsingRepo uzkPlaatsingRepo;
		private IUzkAbsentRepo uzkAbsentRepo;
		/// <summary>
		/// Null until BeforeShow loads it, so the summary handlers guard against null.
		/// </summary>
		private WerkBriefModel model;
		private int pl_id;
		private DateTime startDate;
		private DateTime eindDate;
		/// <summary>
		/// Stays -1 until BeforeShow copies `model.pw_id`; the refresh menu item sends this value
		/// to RefreshWerkbrief.
		/// </summary>
		private int pw_id = -1;
		/// <summary>
		/// Per-day edit flags start true and are overwritten in BeforeShow from the model's
		/// planned-day flags; Ctrl+click on the week number sets all seven back to true.
		/// </summary>
		private bool ma_edit = true;
		private bool di_edit = true;
		private bool wo_edit = true;
		private bool do_edit = true;
		private bool vr_edit = true;
		private bool za_edit = true;
		private bool zo_edit = true;
		private int weekNr;

		#endregion
		#region Ctor

		/// <summary>
		/// The caller must pass a Monday; only the constructor wires services and grid options, and
		/// the data itself is loaded later in BeforeShow.
		/// </summary>
		public FormWerkbriefEdit(int pl_id, DateTime startDate)
		{
			InitializeComponent();

			repo = AppRoot.Get<IUrenRepo>();
			uzkPlaatsingRepo = AppRoot.Get<IUzkPlaatsingRepo>();
			uzkAbsentRepo = AppRoot.Get<IUzkAbsentRepo>();

			this.BroadcastString = "PLAATSINGWEEK";

			this.pl_id = pl_id;
			this.startDate = startDate;
			// The week runs seven days inclusive, so the end date is start plus 6, which is the
			// Sunday when the start is a Monday.
			this.eindDate = startDate.AddDays(6);
			// A non-Monday start only raises an error box; construction continues with that date.
			if (this.startDate.DayOfWeek != DayOfWeek.Monday) OF.ErrorBox("FormPlaatsingWeekEdit", string.Format("De datum {0} betreft geen maandag.", this.startDate.ToString("dd-MM-yyyy")));

			//grdMain
			AppClass.Instance.SetGridDefaults(grvMain);
			// Both grids get the same editing setup: an editor opens on mouse-up with its text
			// selected, Enter and Tab move to the next column, and incremental search is off so
			// typed digits go into cells.
			grvMain.OptionsBehavior.Editable = true;
			grvMain.OptionsView.ShowFooter = true;
			// Footer totals refresh automatically, and CustomSummaryCalculate supplies their
			// values from the model.
			grvMain.OptionsBehavior.AutoUpdateTotalSummary = true;
			grvMain.GridControl.UseEmbeddedNavigator = false;
			//properties edit
			grvMain.OptionsBehavior.AutoSelectAllInEditor = true;
			grvMain.OptionsBehavior.EditorShowMode = EditorShowMode.MouseUp;
			grvMain.OptionsNavigation.EnterMoveNextColumn = true;
			grvMain.OptionsNavigation.UseTabKey = true;
			grvMain.OptionsSelection.InvertSelection = true;
			grvMain.OptionsBehavior.AllowIncrementalSearch = false;

			//grdWeekLoonComp
			AppClass.Instance.SetGridDefaults(grvWeekLoonComp);
			grvWeekLoonComp.OptionsBehavior.Editable = true;
			grvWeekLoonComp.OptionsView.ShowFooter = true;
			grvWeekLoonComp.GridControl.UseEmbeddedNavigator = false;
			//properties edit
			grvWeekLoonComp.OptionsBehavior.AutoSelectAllInEditor = true;
			grvWeekLoonComp.OptionsBehavior.EditorShowMode = EditorShowMode.MouseUp;
			grvWeekLoonComp.OptionsNavigation.EnterMoveNextColumn = true;
			grvWeekLoonComp.OptionsNavigation.UseTabKey = true;
			grvWeekLoonComp.OptionsSelection.InvertSelection = true;
			grvWeekLoonComp.OptionsBehavior.AllowIncrementalSearch = false;

			// The permission key is read as UserPermItem in BeforeShow to decide whether the form
			// is read-only.
			this.UserPermString = "FORMPLAATSINGWEEK";
		}

		#endregion

		#region Private methods

		#region Base class events

		private async void psbCancel_Click(object sender, EventArgs e)
		{
			await this.Cancel();
		}

		/// <summary>
		/// Loads the model, attaches the edit controller's save and validate hooks, then fills
		/// captions, binds both grids and derives editability. The edit flags are set after
		/// binding; the grid reads them when it paints or opens an editor.
		/// </summary>
		private async Task BeforeShow(object sender, EventArgs e)
		{
			// The week number comes from the start date's GetWeekNumber extension and is shown
			// read-only.
			weekNr = startDate.GetWeekNumber();
			sleWeekNr.Text = weekNr.ToString();
			model = await repo.GetWerkBrief(pl_id, startDate);

			this.EditController = new EditController(model);
			this.EditController.SaveAsync += EditControllerSave;
			this.EditController.ValidateAsync += EditControllerValidate;
			pw_id = model.pw_id;

			lblPeriode.Text = string.Format("{0} {1} {2}", startDate.ToString("dd-MM-yyyy"), SoltaZaStrings.tm, eindDate.ToString("dd-MM-yyyy"));
			this.Text = string.Format("{0} {1} {2}", SoltaZaStrings.Werkbrief, SoltaZaStrings.Week.FirstCharToLower(), weekNr);
			// The pw_id label is shown only when RunningOnDevPC is true; otherwise it is hidden.
			if (AppClass.Instance.RunningOnDevPC) lblPw_id.Text = string.Format("pw_id: {0}", pw_id); else lblPw_id.Visible = false;
			// Purchase invoice number fields are shown only when the model's `pl_inleen` flag is
			// true.
			if (!model.pl_inleen)
			{
				lblPw_factnrinkoop.Visible = false;
				slePw_factnrinkoop.Visible = false;
			}
			// Without a `ui_naam` both check links are hidden; with one, each link is enabled only
			// when its matching number is filled.
			if (model.ui_naam.IsNullOrWhiteSpace())
			{
				lnkKvkCheck.Visible = false;
				lnkBtwCheck.Visible = false;
			}
			else
			{
				lnkKvkCheck.Enabled = model.ui_kvknr.IsNotNullOrWhiteSpace();
				lnkBtwCheck.Enabled = model.ui_btwnr.IsNotNullOrWhiteSpace();
			}

			//data binding
			grdMain.DataSource = model.Uren;
			grdWeekLoonComp.DataSource = model.LoonComp;
			// Groups are expanded once here, and GroupRowCollapsing blocks every collapse, so they
			// stay open.
			grvMain.ExpandAllGroups();
			SetColumns();

			ma_edit = model.pw_ma_gepland;
			di_edit = model.pw_di_gepland;
			wo_edit = model.pw_wo_gepland;
			do_edit = model.pw_do_gepland;
			vr_edit = model.pw_vr_gepland;
			za_edit = model.pw_za_gepland;
			zo_edit = model.pw_zo_gepland;

			// Saturday and Sunday need both the planned flag and an app setting to be editable;
			// for example planned Saturday with `se_wrbeditza` false stays read-only.
			if (za_edit) za_edit = AppClass.Instance.AppSet.se_wrbeditza;
			if (zo_edit) zo_edit = AppClass.Instance.AppSet.se_wrbeditzo;

			// When invoice-difference registration is off, the four invoice/difference columns are
			// hidden and the form is narrowed to width 940.
			if (!AppClass.Instance.AppSet.se_facturatieverschilregistratie)
			{
				this.Width = 940;
				colwu_urenfact.Visible = false;
				colwu_urenverschil.Visible = false;
				colwu_omzetfact.Visible = false;
				colwu_omzetverschil.Visible = false;
			}

			//Permission handling
			if (!this.UserPermItem.Edit)
			{
				// Read-only users get non-editable grids, disabled controls and a close-only
				// button in place of OK.
				grvMain.OptionsBehavior.Editable = false;
				grvWeekLoonComp.OptionsBehavior.Editable = false;
				this.DisableControls(this);
				psbOk.Visible = false;
				psbCancel.Text = SoltaZaStrings.Sluiten;
				lnkDateTimeStap.Enabled = false;
				lnkCalcTijdRes.Enabled = false;
			}
		}

		/// <summary>
		/// Captions use HTML breaks for a date line over a bold day code; each day column's Tag
		/// gets a DayData with its date, which CheckAbsent, the header drawing and the tooltip read
		/// later.
		/// </summary>
		private void SetColumns()
		{
			//Setting grids header
			DateTime curDate = startDate;
			colwu_ma.Caption = curDate.ToString("dd-MM") + "<br><b>" + SoltaZaStrings.DagcodeMA + "</b>";
			colwu_di.Caption = curDate.AddDays(1).ToString("dd-MM") + "<br><b>" + SoltaZaStrings.DagcodeDI + "</b>";
			colwu_wo.Caption = curDate.AddDays(2).ToString("dd-MM") + "<br><b>" + SoltaZaStrings.DagcodeWO + "</b>";
			colwu_do.Caption = curDate.AddDays(3).ToString("dd-MM") + "<br><b>" + SoltaZaStrings.DagcodeDO + "</b>";
			colwu_vr.Caption = curDate.AddDays(4).ToString("dd-MM") + "<br><b>" + SoltaZaStrings.DagcodeVR + "</b>";
			colwu_za.Caption = curDate.AddDays(5).ToString("dd-MM") + "<br><b>" + SoltaZaStrings.DagcodeZA + "</b>";
			colwu_zo.Caption = curDate.AddDays(6).ToString("dd-MM") + "<br><b>" + SoltaZaStrings.DagcodeZO + "</b>";
			colwu_ma.Tag = new DayData() { Date = curDate };
			colwu_di.Tag = new DayData() { Date = curDate.AddDays(1) };
			colwu_wo.Tag = new DayData() { Date = curDate.AddDays(2) };
			colwu_do.Tag = new DayData() { Date = curDate.AddDays(3) };
			colwu_vr.Tag = new DayData() { Date = curDate.AddDays(4) };
			colwu_za.Tag = new DayData() { Date = curDate.AddDays(5) };
			colwu_zo.Tag = new DayData() { Date = curDate.AddDays(6) };
		}

		/// <summary>
		/// Saves through the repository and records that it did, so SaveCustomData below does not
		/// save the same model a second time.
		/// </summary>
		private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
		{
			await repo.SaveWerkBrief(model);
			e.OperationSucceeded = true;
			saveHasBeenCalled = true;
		}

		protected override async Task<bool> SaveCustomData()
		{
			// Saves here only when the edit controller's save hook has not already run; otherwise
			// it just reports success.
			if (!saveHasBeenCalled) await repo.SaveWerkBrief(model);
			return true;
		}

		private bool saveHasBeenCalled = false;

		private async void psbOk_Click(object sender, EventArgs e)
		{
			await Ok();
		}

		/// <summary>
		/// Rejects the save when any daily model total exceeds 24 hours, showing one info box for
		/// all days together and cancelling through `e.Cancel`.
		/// </summary>
		private async Task EditControllerValidate(object sender, CancelEventArgs e)
		{
			bool isValid = true;

			if (model.pw_ma > 24 || model.pw_di > 24 || model.pw_wo > 24 || model.pw_do > 24 || model.pw_vr > 24 || model.pw_za > 24 || model.pw_zo > 24)
			{
				isValid = false;
				OF.InfoBox(RegelneefStrings.FormWerkbriefEdit_UrenControle, RegelneefStrings.FormWerkbriefEdit_Over24uurMoetCorr);
			}

			if (!isValid) e.Cancel = true;
			await Task.CompletedTask;
		}

		#endregion
		#region grdMain events

		/// <summary>
		/// Replaces the group header text with a named hours type for group ids 1 to 4; any other
		/// id gets a blank name.
		/// </summary>
		private void grvMain_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
		{
			//Group naam weergeven
			var info = e.Info as GridGroupRowInfo;
			if (info == null) return;
			if (info.Column.FieldName == "ut_ug_id")
			{
				string ut_naam = "";
				int ug_id = (int)grvMain.GetGroupRowValue(info.RowHandle);
				switch (ug_id)
				{
					case 1:
						ut_naam = SoltaZaStrings.NormaleUren;
						break;
					case 2:
						ut_naam = SoltaZaStrings.Overuren;
						break;
					case 3:
						ut_naam = SoltaZaStrings.Toeslaguren;
						break;
					case 4:
						ut_naam = SoltaZaStrings.Overig;
						break;
				}
				info.GroupText = " " + ut_naam;
				var groupInfo = (e.Info as GridGroupRowInfo);
				// Emptying the button bounds hides the expand/collapse button on the group row.
				groupInfo.ButtonBounds = Rectangle.Empty;
			}
		}

		/// <summary>
		/// A zero value is shown as blank in every column except the percentage and `pp_oms`
		/// columns.
		/// </summary>
		private void grvMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			//Niet van kolommen als er geen waarden zijn
			if (e.Column != colpercentage && e.Column != colpp_oms)
				if (System.Convert.ToDecimal(e.Value) == 0)
					e.DisplayText = "";
		}

		private void grvMain_GroupRowCollapsing(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
		{
			e.Allow = false;
		}

		/// <summary>
		/// Decides whether a cell of an hours row is read-only. For non-total columns, a cell is
		/// disabled when its day is not editable (or it is the week total) and the row's `ut_id` is
		/// not 8, and the total column is always disabled. For example, with `za_edit` false a
		/// Saturday cell is disabled for `ut_id` 1 but stays open for `ut_id` 8. In total columns,
		/// the four computed columns are always disabled, and the invoice input columns are
		/// disabled for `ut_id` above 3.
		/// </summary>
		private bool IsDisabledCell(GridColumn col, WerkBriefUrenPerDagModel model)
		{
			bool result = false;
			if (IsNormalColumn(col))
			{
				//Controleren of de cell bewerkbaar is of niet
				if (IsDisabledNormalColumn(col))
				{
					if (IsDisabledUrenType(model.ut_id) || col == colwu_totaal) result = true;
				}
			}
			else if (IsTotalColumn(col))
			{
				if (IsDisabledTotalColumn(col) || IsOverigUrenType(model.ut_id)) result = true;
			}
			return result;
		}

		/// <summary>
		/// Greys the same cells that ShowingEditor refuses to open, so the look matches the
		/// behaviour.
		/// </summary>
		private void grvMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			//Cellen een grijze achtergrond geven als ze niet editable zijn.
			var model = grvMain.GetRow(e.RowHandle) as WerkBriefUrenPerDagModel;
			if (model != null)
			{
				if (IsDisabledCell(e.Column, model)) e.Appearance.BackColor = Color.Gainsboro;
			}
		}

		/// <summary>
		/// Cancels the editor for disabled cells, checked against the focused row and column.
		/// </summary>
		private void grvMain_ShowingEditor(object sender, CancelEventArgs e)
		{
			//Als de cell niet editable is in de editor mode gaan
			var model = grvMain.GetRow(grvMain.FocusedRowHandle) as WerkBriefUrenPerDagModel;
			if (model != null)
			{
				if (IsDisabledCell(grvMain.FocusedColumn, model)) e.Cancel = true;
			}
		}

		private bool IsDisabledNormalColumn(GridColumn col)
		{
			bool result = false;
			// Operator precedence groups each `col == day && !flag` pair before the `||`, so a day
			// column counts only when its flag is false; the week total always counts.
			if (col == colwu_ma && !ma_edit ||
				col == colwu_di && !di_edit ||
				col == colwu_wo && !wo_edit ||
				col == colwu_do && !do_edit ||
				col == colwu_vr && !vr_edit ||
				col == colwu_za && !za_edit ||
				col == colwu_zo && !zo_edit ||
				col == colwu_totaal) result = true;
			return result;
		}

		private bool IsDayColumn(GridColumn col)
		{
			bool result = false;
			if (col == colwu_ma || col == colwu_di || col == colwu_wo ||
				col == colwu_do || col == colwu_vr || col == colwu_za ||
				col == colwu_zo) result = true;
			return result;
		}

		private bool IsDisabledTotalColumn(GridColumn col)
		{
			bool result = false;
			if (col == colwu_loontotaal || col == colwu_urenverschil ||
				col == colwu_omzetcalc || col == colwu_omzetverschil) result = true;
			return result;
		}

		/// <summary>
		/// Everything that is not an invoice or total column counts as normal, including the day,
		/// total, percentage and rate columns.
		/// </summary>
		private bool IsNormalColumn(GridColumn col)
		{
			return !IsTotalColumn(col);
		}

		private bool IsTotalColumn(GridColumn col)
		{
			bool result = false;
			if (col == colwu_loontotaal || col == colwu_urenfact ||
				col == colwu_urenverschil || col == colwu_omzetcalc ||
				col == colwu_omzetfact || col == colwu_omzetverschil) result = true;
			return result;
		}

		private bool IsDisabledUrenType(int ut_id)
		{
			bool result = false;
			if (ut_id != 8) result = true;
			return result;
		}

		private bool IsOverigUrenType(int ut_id)
		{
			bool result = ut_id > 3; //radio overige: 4
			return result;
		}

		#endregion
		#region grdWeekLoonComp

		/// <summary>
		/// Changing `wc_aantal` refreshes the footer totals, and any edit marks the current row as
		/// changed for the base form.
		/// </summary>
		private void grvWeekLoonComp_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (e.Column == colwc_aantal)
			{
				grvWeekLoonComp.UpdateTotalSummary();
			}

			CurrentRowIsChangedCustom = true;
		}

		/// <summary>
		/// Right from the week total (when the invoice columns are hidden) or from the last invoice
		/// column, or Left from the first column, switches to the pay-component tab.
		/// </summary>
		private void grvMain_KeyDown(object sender, KeyEventArgs e)
		{
			bool goToNextGrid = false;

			if (e.KeyCode == Keys.Right)
			{
				//Uren grid en Loonvergoedingen grid toggelen bij Right key
				if (grvMain.FocusedColumn == colwu_totaal && !colwu_omzetverschil.Visible) goToNextGrid = true;
				else if (grvMain.FocusedColumn == colwu_omzetverschil) goToNextGrid = true;
			}
			else if(e.KeyCode == Keys.Left)
			{
				//Uren grid en Loonvergoedingen grid toggelen bij Left key
				if (grvMain.FocusedColumn == colpercentage) goToNextGrid = true;
			}

			if (goToNextGrid) FocusLoonComp();
		}

		/// <summary>
		/// Focuses the first row's `wc_aantal` cell after switching tabs.
		/// </summary>
		private void FocusLoonComp()
		{
			xtraTabControl.SelectedTabPage = xtraTabPageLoonComp;
			grvWeekLoonComp.Focus();
			grvWeekLoonComp.FocusedRowHandle = 0;
			grvWeekLoonComp.FocusedColumn = colwc_aantal; //Focus op wc_aantal omdat de rest gridViews niet editable zijn, zo kan er sneller pw_loonuurtarief gewijzigd worden.
		}

		private void grvWeekLoonComp_KeyDown(object sender, KeyEventArgs e)
		{
			bool goToNextGrid = false;

			if (e.KeyCode == Keys.Right)
			{
				//Uren grid en Loonvergoedingen grid toggelen bij Right key
				if (grvWeekLoonComp.FocusedColumn == colwc_bedrag || model.LoonComp.Count == 0) goToNextGrid = true;
			}
			else if (e.KeyCode == Keys.Left)
			{
				//Uren grid en Loonvergoedingen grid toggelen bij Left key
				if (grvWeekLoonComp.FocusedColumn == collc_code || model.LoonComp.Count == 0) goToNextGrid = true;
			}

			if (goToNextGrid) FocusUren();
		}

		/// <summary>
		/// Focuses the first row on the first editable day, in Monday-to-Sunday order; when no day
		/// is editable, it falls back to Monday.
		/// </summary>
		private void FocusUren()
		{
			xtraTabControl.SelectedTabPage = xtraTabPageUren;
			grvMain.Focus();
			grvMain.FocusedRowHandle = 0;
			if (ma_edit) grvMain.FocusedColumn = colwu_ma;
			else if (di_edit) grvMain.FocusedColumn = colwu_di;
			else if (wo_edit) grvMain.FocusedColumn = colwu_wo;
			else if (do_edit) grvMain.FocusedColumn = colwu_do;
			else if (vr_edit) grvMain.FocusedColumn = colwu_vr;
			else if (za_edit) grvMain.FocusedColumn = colwu_za;
			else if (zo_edit) grvMain.FocusedColumn = colwu_zo;
			else grvMain.FocusedColumn = colwu_ma;
		}

		private async void FormPlaatsingWeekEdit_OurAfterShow(object sender, EventArgs e)
		{
			// DoPreValidations is async void and is not awaited, so its alerts may appear after
			// focus has moved and while the absence check runs.
			DoPreValidations();
			FocusUren();
			await CheckAbsent();
		}


		private async void DoPreValidations()
		{
			// Validations run only for a week with zero total hours; they fetch the validation
			// model for the model's `uk_id` and add one flyout message per failed check.
			if (model.pw_totaaluren == 0)
			{
				var validationList = await uzkPlaatsingRepo.GetUzkPlaatsingValidModel(new List<int>() { model.uk_id }, false, false);
				if (validationList.Count > 0)
				{
					UzkPlaatsingValidModel uzkValidation = validationList[0];
					if (!uzkValidation.IdChecked) fbtAlert.AddItem(new FlyoutButtonMessage() { Message = RegelneefStrings.FormUzkPlaatsingMultiEdit_IdNogNietChecked });
					if (uzkValidation.IdVerlopen) fbtAlert.AddItem(new FlyoutButtonMessage() { Message = RegelneefStrings.FormUzkPlaatsingMultiEdit_IdVerlopen });
					if (uzkValidation.KvkVerlopen) fbtAlert.AddItem(new FlyoutButtonMessage() { Message = RegelneefStrings.FormUzkPlaatsingMultiEdit_KvkVerlopen });
					if (uzkValidation.KvkGeenDatum) fbtAlert.AddItem(new FlyoutButtonMessage() { Message = RegelneefStrings.FormUzkPlaatsingMultiEdit_KvkGeenDatum });
					// The alert button stays hidden unless at least one message was added, and
					// then it opens its flyout right away.
					if (fbtAlert.HasItems)
					{
						fbtAlert.Visible = true;
						fbtAlert.ShowFlyout();
					}
				}
			}
		}

		private async Task CheckAbsent()
		{
			// Queries absences for the seven day numbers of this week and the model's `uk_id`.
			// Each day column's DayData is marked by matching `dt_datum` to its date, and its
			// header is invalidated so CustomDrawColumnHeader repaints the marker.
			var absents = await uzkAbsentRepo.GetUzkAbsentSimpleList(DayInts, model.uk_id);
			if (!absents.IsNullOrEmpty())
			{
				foreach(var col in DayColumns)
				{
					var data = col.Tag as DayData;
					if (data != null)
					{
						data.IsAbsent = absents.Exists(m => m.dt_datum == data.Date);
						grvMain.InvalidateColumnHeader(col);
					}
				}
			}
		}


		/// <summary>
		/// Edits to day or invoice cells refresh the footer, which reads its totals from the model;
		/// every edit marks the row as changed.
		/// </summary>
		private void grvMain_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (e.Column == colwu_ma || e.Column == colwu_di || e.Column == colwu_wo || e.Column == colwu_do ||
				e.Column == colwu_vr || e.Column == colwu_za || e.Column == colwu_zo ||
				e.Column == colwu_urenfact || e.Column == colwu_omzetfact || e.Column == colwc_aantal)
			{
				grvMain.UpdateTotalSummary(); //Hebben we nodig bij grvMain
			}
			CurrentRowIsChangedCustom = true;
		}

		#endregion

		#region Custom validations

		private void grvMain_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
		{
			//De waarde die nu wordt ingevuld wordt pas later in het model geze, vandaar dat we allemaal moeten controleren
			if (e.Value == null) e.Value = 0;

			// Allowed ranges: day cells 0 to 24, invoiced hours -168 to 168, invoiced turnover
			// -10000 to 10000; anything outside sets an error and keeps the editor open.
			if (grvMain.FocusedColumn == colwu_ma ||
				grvMain.FocusedColumn == colwu_di ||
				grvMain.FocusedColumn == colwu_wo ||
				grvMain.FocusedColumn == colwu_do ||
				grvMain.FocusedColumn == colwu_vr ||
				grvMain.FocusedColumn == colwu_za ||
				grvMain.FocusedColumn == colwu_zo)
			{
				double d = System.Convert.ToDouble(e.Value);
				if (d < 0)
				{
					e.Valid = false;
					e.ErrorText = RegelneefStrings.FormWerkbriefEdit_NegAantalNietToeg;
				}
				if (d > 24)
				{
					e.Valid = false;
					e.ErrorText = RegelneefStrings.FormWerkbriefEdit_OnjuistAantalUren;
				}
			}
			else if (grvMain.FocusedColumn == colwu_urenfact)
			{
				double d = System.Convert.ToDouble(e.Value);
				if (d < -168)
				{
					e.Valid = false;
					e.ErrorText = RegelneefStrings.FormWerkbriefEdit_OnjuistAantalUren;
				}
				if (d > 168)
				{
					e.Valid = false;
					e.ErrorText = RegelneefStrings.FormWerkbriefEdit_OnjuistAantalUren;
				}
			}
			else if (grvMain.FocusedColumn == colwu_omzetfact)
			{
				double d = System.Convert.ToDouble(e.Value);
				if (d < -10000)
				{
					e.Valid = false;
					e.ErrorText = RegelneefStrings.FormWerkbriefEdit_OngeldigBedrag;
				}
				if (d > 10000)
				{
					e.Valid = false;
					e.ErrorText = RegelneefStrings.FormWerkbriefEdit_OngeldigBedrag;
				}
			}
		}

		private void grvWeekLoonComp_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
		{
			//De waarde die nu wordt ingevuld wordt pas later in het model geze, vandaar dat we allemaal moeten controleren

			if (grvWeekLoonComp.FocusedColumn == colwc_aantal)
			{
				// Allowed range for `wc_aantal` is 0 to 10000.
				double d = System.Convert.ToDouble(e.Value);
				if (d < 0)
				{
					e.Valid = false;
					e.ErrorText = RegelneefStrings.FormWerkbriefEdit_NegAantalNietToeg;
				}
				if (d > 10000)
				{
					e.Valid = false;
					e.ErrorText = RegelneefStrings.FormWerkbriefEdit_AantalHogerDan10000;
				}
			}
		}

		#endregion

		private void grvWeekLoonComp_ShowingEditor(object sender, CancelEventArgs e)
		{
			if(grvWeekLoonComp.FocusedColumn == colwc_aantal)
			{
				WerkBriefLoonCompModel model = grvWeekLoonComp.GetFocusedRow() as WerkBriefLoonCompModel;
				if (model != null)
				{
					// Only rows with `lp_id` 4 may edit `wc_aantal`; RowCellStyle below paints the
					// same rows white and the others grey.
					if (model.lp_id != 4) e.Cancel = true;
				}
			}
		}

		private void grvWeekLoonComp_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.Column == colwc_aantal)
			{
				WerkBriefLoonCompModel model = grvWeekLoonComp.GetRow(e.RowHandle) as WerkBriefLoonCompModel;
				if (model != null)
				{
					if (model.lp_id == 4)
					{
						e.Appearance.ForeColor = Color.Black;
						e.Appearance.BackColor = Color.White;
					}
					else
					{
						e.Appearance.ForeColor = Color.Black;
						e.Appearance.BackColor = Color.Gainsboro;
					}
				}
			}
		}

		private void sleWeekNr_Click(object sender, EventArgs e)
		{
			//Verborgen feature om wijze bewerkbaar te maken
			bool ctrlIsDown = Control.ModifierKeys == Keys.Control;
			if (ctrlIsDown)
			{
				ma_edit = true;
				di_edit = true;
				wo_edit = true;
				do_edit = true;
				vr_edit = true;
				za_edit = true;
				zo_edit = true;
				grvMain.LayoutChanged();
			}
		}

		private void grdMain_ProcessGridKey(object sender, KeyEventArgs e)
		{
			//Complete behavior without select all when editing
			var grid = sender as GridControl;
			var gridView = grid.FocusedView as GridView;
			// Enter outside an editor is turned into Tab plus opening the editor, so Enter moves
			// to the next cell and starts editing it; marking the key handled stops the grid's own
			// Enter handling.
			if (!gridView.IsEditing && e.KeyCode == Keys.Return)
			{
				SendKeys.SendWait("{TAB}");
				grvMain.ShowEditor();
				e.Handled = true;
			}
		}

		private void lnkDateTimeStap_Click(object sender, EventArgs e)
		{
			string text = mlePw_opm.Text;
			// Builds a header of date and user name followed by two line breaks and puts it in
			// front of the existing remarks.
			string stamp = "{0} [{1}]:\r\n\r\n";
			stamp = string.Format(stamp, DateTime.Now.ToString("dd-MM-yyyy"), AppClass.Instance.UserNaam);
			// Length minus 2 puts the caret after the first line break, on the empty line under
			// the header; for a 20-character header the stamp is 24 long and the caret lands at
			// 22.
			int newCaretPos = stamp.Length - 2;
			// When there is existing text, an extra line break keeps one blank line between the
			// new entry and the old remarks.
			if (text.Length > 0) stamp = stamp + "\r\n";
			mlePw_opm.Text = stamp + text;
			mlePw_opm.Focus();
			mlePw_opm.Select(newCaretPos, 0);
		}

		private async void mniOkRefresh_Click(object sender, EventArgs e)
		{
			bool doProceed = true;
			// Rows without `pp_plaatsingpercbron` trigger a yes/no warning before the refresh goes
			// ahead.
			if (model.Uren.Any(m => !m.pp_plaatsingpercbron.HasValue))
			{
				doProceed = OF.YesNoBox(SoltaZaStrings.Verversen, RegelneefStrings.FormWerkbriefEdit_VerversOudeVersieWaarschDoorgaan);
			}
			if(doProceed)
			{
				// The screen is captured before Ok runs, so the reopened form can be placed on the
				// same screen.
				var curScreen = this.CurrentScreen;
				bool doClose = await Ok();
				if (doClose)
				{
					// After a successful OK the server-side refresh runs; a positive returned id
					// reopens the same week in a new form, and a refresh broadcast is always sent.
					int pw_idNew = await repo.RefreshWerkbrief(pw_id);
					if (pw_idNew > 0)
					{
						FormWerkbriefEdit newForm = new FormWerkbriefEdit(pl_id, startDate);
						newForm.SetTarget(AppClass.Instance.FormAppShellInstance, curScreen);
						newForm.MainId = -1;
						await newForm.Show();
						OF.TaskbarNotifier(RegelneefStrings.FormWerkbriefEdit_Ververst, RegelneefStrings.FormWerkbriefEdit_VerverstDoeCheck);
					}
					MessengerHelper.SendOurRefreshMessage(BroadcastString);
				}
			}
		}

		private void psbOk_ArrowButtonClick(object sender, EventArgs e)
		{
			// Opens the OK button's extra menu at the cursor position, converted to button
			// coordinates.
			mnuPsbOk.Show(psbOk, psbOk.PointToClient(Cursor.Position));
		}

		/// <summary>
		/// Footer totals come from the model's week fields instead of summing rows, so a footer
		/// shows what the model holds; for example, the Monday footer shows `pw_ma`. Field names
		/// without a case leave the total untouched.
		/// </summary>
		private void grvMain_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
		{
			GridSummaryItem item = e.Item as GridSummaryItem;
			if ((item != null) && model !=null)
			{
				switch (item.FieldName)
				{
					case "wu_ma":
						e.TotalValue = model.pw_ma;
						break;
					case "wu_di":
						e.TotalValue = model.pw_di;
						break;
					case "wu_wo":
						e.TotalValue = model.pw_wo;
						break;
					case "wu_do":
						e.TotalValue = model.pw_do;
						break;
					case "wu_vr":
						e.TotalValue = model.pw_vr;
						break;
					case "wu_za":
						e.TotalValue = model.pw_za;
						break;
					case "wu_zo":
						e.TotalValue = model.pw_zo;
						break;
					case "wu_totaal":
						e.TotalValue = model.pw_totaaluren;
						break;
					case "wu_loontotaal":
						e.TotalValue = model.pw_loontotaal;
						break;
					case "wu_urenfact":
						e.TotalValue = model.pw_urenfact;
						break;
					case "wu_urenverschil":
						e.TotalValue = model.pw_urenverschil;
						break;
					case "wu_omzetcalc":
						e.TotalValue = model.pw_omzetcalc;
						break;
					case "wu_omzetfact":
						e.TotalValue = model.pw_omzetfact;
						break;
					case "wu_omzetverschil":
						e.TotalValue = model.pw_omzetverschil;
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// The pay-component footer takes `wc_bedrag` and `wc_facttotaal` totals from `pw_comploon`
		/// and `pw_compfact`.
		/// </summary>
		private void grvWeekLoonComp_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
		{
			GridSummaryItem item = e.Item as GridSummaryItem;
			if ((item != null) && model != null)
			{
				switch (item.FieldName)
				{
					case "wc_bedrag":
						e.TotalValue = model.pw_comploon;
						break;
					case "wc_facttotaal":
						e.TotalValue = model.pw_compfact;
						break;
					default:
						break;
				}
			}
		}

		private void lnkCalcTijdRes_Click(object sender, EventArgs e)
		{
			lnkCalcTijdRes.Focus(); //Om volgorde te garanderen - verlieslatend veld trigger moet in goed volgorde zijn gedaan!
			decimal d = 0;
			// Sums the surplus over 100% of the pay percentage for `ut_id` 2 and 3 rows with
			// positive hours; for example, 8 hours at `pp_uurloonperc` 200 adds 8 * (2 - 1) = 8.
			// The result goes to both the editor and the model.
			foreach (var m in model.Uren.Where(m => (m.ut_id.Equals(2) || m.ut_id.Equals(3)) && m.wu_totaal > 0))
			{
				d = d + m.wu_totaal * ((m.pp_uurloonperc / 100) - 1);
			}
			slePw_tijdvoortijdres.EditValue = d;
			model.pw_tijdvoortijdres = d;
		}

		private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			if (e.Page == xtraTabPageLoonComp) grdWeekLoonComp.RefreshDataSource(); //Vergoedingen zijn mogelijk veranderd in GloonVerg, dus moet de grid worden ververst
		}

		/// <summary>
		/// For an absent day the default header is drawn first, then a red corner marker of size 8
		/// on the top right, and the event is marked handled.
		/// </summary>
		private void grvMain_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
		{
			if (IsDayColumn(e.Column))
			{
				var data = e.Column.Tag as DayData;
				if (data != null && data.IsAbsent)
				{
					e.DefaultDraw();
					CellDrawHelper.DrawCellCorner(e, RectangleCorners.TopRight, Brushes.Red, 8);
					e.Handled = true;
				}
			}
		}

		#region NonEvents

		private GridColumn[] DayColumns
		{
			// Builds a new array on each read, in Monday-to-Sunday order.
			get { return new GridColumn[] { colwu_ma, colwu_di, colwu_wo, colwu_do, colwu_vr, colwu_za, colwu_zo }; }
		}

		private List<int> DayInts
		{
			get
			{
				List<int> result = new List<int>();
				// Seven consecutive day numbers starting at the Monday's DaysSince1900 value; a
				// Monday at N gives N through N+6.
				int curDate = startDate.DaysSince1900();
				for (int i = 0; i < 7; i++) result.Add(curDate + i);
				return result;
			}
		}

		/// <summary>
		/// Tag payload of each day column: its date, and whether CheckAbsent found an absence on
		/// it.
		/// </summary>
		private class DayData
		{
			public bool IsAbsent { get; set; }
			public DateTime Date { get; set; }
		}

		#endregion

		#region Tooltip

		/// <summary>
		/// The last hovered column and its tooltip are cached because the tooltip is rebuilt only
		/// when the hovered column changes.
		/// </summary>
		private GridColumn toolTip_lastColumn = null;
		private DevExpress.Utils.ToolTipControlInfo toolTipInfo = null;

		/// <summary>
		/// Shows a planning tooltip only over the headers of absent day columns; it builds the
		/// tooltip with the DagPlanningToolTip2 helper for that date and the model's person, and
		/// clears it for any other column.
		/// </summary>
		private async void toolTip_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			if (e.Info == null && e.SelectedControl == grdMain)
			{
				var view = grdMain.FocusedView as GridView;
				var info = view.CalcHitInfo(e.ControlMousePosition);
				if (info.InColumn)
				{
					if (toolTip_lastColumn != info.Column) //if column changed (no view events to capture)
					{
						toolTip_lastColumn = info.Column;
						if (IsDayColumn(info.Column))
						{
							var data = info.Column.Tag as DayData;
							if (data != null && data.IsAbsent)
							{
								var toolTipInfoTemp = await PlanningHelper.DagPlanningToolTip2(data.Date, model.naaminit, data.IsAbsent, false, model.uk_id, -1, new List<PlanningHelper.DagPlanningEdited>());
								toolTipInfo = new DevExpress.Utils.ToolTipControlInfo((new GridToolTipInfo(view, new CellToolTipInfo(info.RowHandle, info.Column, "Text"))), toolTipInfoTemp.Text);
								toolTipInfo.Title = toolTipInfoTemp.Title;
							}
							else toolTipInfo = null;
						}
						else toolTipInfo = null;
					}
					// The cached tooltip, or null, is handed back on every call while the mouse
					// stays over a header.
					e.Info = toolTipInfo;
				}
			}
		}

		#endregion

		/// <summary>
		/// Opens the registration check form for `ui_kvknr`, but only when that number is filled.
		/// </summary>
		private async void lnkKvkCheck_Click(object sender, EventArgs e)
		{
			if (model.ui_kvknr.IsNotNullOrWhiteSpace())
			{
				FormKvkCheck newForm = new FormKvkCheck(model.ui_kvknr);
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				await newForm.Show();
			}
		}

		private async void lnkBtwCheck_Click(object sender, EventArgs e)
		{
			// The VAT number is trimmed before the emptiness check and before it is passed to the
			// check form.
			var btwNr = model.ui_btwnr.Trim();
			if (!btwNr.IsNullOrWhiteSpace())
			{
				FormBtwCheck newForm = new FormBtwCheck(btwNr);
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				await newForm.Show();
			}
		}

		#endregion
	}
}
