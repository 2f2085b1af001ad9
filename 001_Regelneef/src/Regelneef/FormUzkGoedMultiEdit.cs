/*
 * Lets the user lend goods to one uzk or edit goods already lent to it. The rows live in the
 * uzkgoed DataTable, and validation messages live in uzkgoedmsg, which the grid shows as a detail
 * level under each row by matching ug_id. SetUzk (insert) or SetUzkGoed (edit) must run before the
 * form is shown, because they set uk_id and mutMode and every handler branches on mutMode. OK runs
 * DoValidate, which rebuilds the messages and the error and warning counts. Only when those allow
 * it does DoSave write each row through the repository and broadcast "UZKGOED". The hasChanged
 * flag decides whether closing asks for confirmation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

using WelveVio;
using SoltaZa;
using RegelneefShared;

namespace Regelneef
{
	public class FormUzkGoedMultiEdit : FormAppBase
	{
		/// <summary>
		/// Set only by SetUzk (Insert) or SetUzkGoed (Edit). While the value is still Unknown,
		/// DoSave writes nothing, the picker is not opened and closing never prompts.
		/// </summary>
		public enum MutMode
		{
			Insert = 1,
			Edit = 2,
			Unknown = 3
		}

		private WelveVio.OurTextEdit sleUzknaam;
		private DevExpress.XtraEditors.LabelControl label9;
		private OurButton psbOk;
		private OurButton psbInsert;
		private OurXtraGrid grdUzkGoed;
		private DevExpress.XtraGrid.Views.Grid.GridView grvUzkGoed;
		private OurButton psbCancel;
		/// <summary>
		/// The value -1 means no uzk has been set yet, so Load and the remark link do nothing.
		/// </summary>
		private int uk_id = -1;
		private DataTable uzkgoed;
		private DataColumn dataColumn1;
		private DataColumn dataColumn2;
		private DataColumn dataColumn3;
		private DataColumn dataColumn4;
		private DataColumn dataColumn5;
		private DataColumn dataColumn6;
		private DataColumn dataColumn7;
		private DataColumn dataColumn8;
		private DataColumn dataColumn9;
		private DataColumn dataColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn colug_start;
		private DevExpress.XtraGrid.Columns.GridColumn colug_eind;
		private DevExpress.XtraGrid.Columns.GridColumn colug_info;
		private DevExpress.XtraGrid.Columns.GridColumn colgd_oms;
		private DevExpress.XtraGrid.Columns.GridColumn colgs_oms;
		private DevExpress.XtraGrid.Columns.GridColumn colug_kosten;
		private DevExpress.XtraGrid.Columns.GridColumn colug_kostenuzk;
		private IContainer components = null;
		private DevExpress.XtraGrid.Columns.GridColumn colug_afmeting;
		private OurButton psbDelete;
		private DevExpress.XtraEditors.GroupControl grpGoed;
		/// <summary>
		/// Detail table of validation messages, emptied and refilled on each DoValidate. Its
		/// um_level value 1 is counted as an error and 2 as a warning.
		/// </summary>
		private DataTable uzkgoedmsg;
		private DataColumn dataColumn11;
		private DataColumn dataColumn12;
		private DataColumn dataColumn13;
		private DataColumn dataColumn14;
		private DataColumn dataColumn15;
		private DevExpress.XtraGrid.Views.Grid.GridView grvUzkGoedMsg;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DataColumn dataColumn16;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditKosten;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditUg_info;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditUg_afmeting;
		private MutMode mutMode = MutMode.Unknown;
		/// <summary>
		/// Set by picking goods or by editing a cell, and cleared after a save. Closing prompts
		/// only while this is true.
		/// </summary>
		private bool hasChanged = false;

		private DevExpress.XtraEditors.HyperlinkLabelControl lnkNewUzkOpmerk;
		private OurButton psbUserLog;

		IUzkGoedRepo repo = AppRoot.Get<IUzkGoedRepo>();

		public FormUzkGoedMultiEdit()
		{
			InitializeComponent();

			AppClass.Instance.SetGridDefaults(this.grvUzkGoed);
			// Rows are edited in place in the main grid, and Enter and Tab move to the next cell.
			this.grvUzkGoed.OptionsBehavior.Editable = true;
			this.grvUzkGoed.GridControl.UseEmbeddedNavigator = false;
			this.grvUzkGoed.OptionsBehavior.AutoSelectAllInEditor = true;
			this.grvUzkGoed.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;

			this.grvUzkGoed.OptionsNavigation.EnterMoveNextColumn = true;
			this.grvUzkGoed.OptionsNavigation.UseTabKey = true;

			// remove features no longer necessary
			this.grvUzkGoed.OptionsBehavior.AllowIncrementalSearch = false;
			this.grvUzkGoed.OptionsCustomization.AllowGroup = false;
			this.grvUzkGoed.OptionsMenu.EnableColumnMenu = false;
			this.grvUzkGoed.OptionsDetail.ShowDetailTabs = false;

			AppClass.Instance.SetGridDefaults(this.grvUzkGoedMsg);
			this.grvUzkGoedMsg.OptionsView.ShowColumnHeaders = false;
			this.grvUzkGoedMsg.OptionsBehavior.Editable = true;
			this.grvUzkGoedMsg.OptionsView.RowAutoHeight = false;
			this.grvUzkGoedMsg.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.grvUzkGoedMsg.OptionsView.ShowIndicator = false;
			this.grvUzkGoedMsg.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;

			// remove features no longer necessary
			this.grvUzkGoedMsg.OptionsDetail.ShowDetailTabs = false;

			// Gives the selected message row the normal row look when the grid is unfocused, so it
			// doesn't stand out.
			this.grvUzkGoedMsg.Appearance.HideSelectionRow.Assign(this.grvUzkGoedMsg.PaintAppearance.Row);

			this.MainGridView = this.grvUzkGoedMsg;

			this.UserPermString = "";
		}

		/// <summary>
		/// In Insert mode this only shows an information box when the uzk is blocked. The form
		/// still opens and can still save.
		/// </summary>
		private async void FormUzkGoedMultiEdit_Load(object sender, System.EventArgs e)
		{
			if (this.mutMode == MutMode.Insert)
			{
				if (this.uk_id > -1)
				{
					if (await AppRoot.Get<IUzkRepo>().IsGeblokkeerd(this.uk_id))
					{
						string msg = RegelneefStrings.FormUzkPlaatsingMultiEdit_UzkNogBlok;
						WelveVio.OF.InfoBox(this.Text, msg);
					}
				}
			}
		}

		/// <summary>
		/// The name is loaded before SetCaption because the caption is built from sleUzknaam.Text.
		/// </summary>
		public async Task SetUzk(int uk_id)
		{
			this.uk_id = uk_id;
			this.sleUzknaam.Text = await AppFunctions.UzkNaamInit(uk_id);
			this.mutMode = MutMode.Insert;
			this.SetCaption();
		}

		/// <summary>
		/// Rows can be edited but not added or removed, because both buttons are hidden. An empty
		/// ug_eind from the repository is left as DBNull in the row.
		/// </summary>
		public async Task SetUzkGoed(int uk_id, List<int> uzkGoedIds)
		{
			this.uk_id = uk_id;
			this.sleUzknaam.Text = await AppFunctions.UzkNaamInit(uk_id);
			this.mutMode = MutMode.Edit;
			this.psbInsert.Visible = false;
			this.psbDelete.Visible = false;

			this.SetCaption();

			List<UzkGoedModel> uiList = await this.repo.GetList(uk_id, uzkGoedIds);
			foreach (UzkGoedModel ui in uiList)
			{
				DataRow drNew = this.uzkgoed.NewRow();
				drNew["ug_id"] = ui.ug_id;
				drNew["ug_gd_id"] = ui.ug_gd_id;
				drNew["ug_start"] = ui.ug_start;
				if (ui.ug_eind.HasValue) drNew["ug_eind"] = ui.ug_eind;
				drNew["ug_info"] = ui.ug_info;
				drNew["ug_afmeting"] = ui.ug_afmeting;
				drNew["ug_kosten"] = ui.ug_kosten;
				drNew["ug_kostenuzk"] = ui.ug_kostenuzk;
				drNew["gs_oms"] = ui.gs_oms;
				drNew["gd_oms"] = ui.gd_oms;
				drNew["gd_multiuse"] = ui.gd_multiuse;
				this.uzkgoed.Rows.Add(drNew);
			}
			grdUzkGoed.RefreshDataSource();
		}

		/// <summary>
		/// Opens the goods picker modally and adds one row per selected item. Each new row uses the
		/// picked item's default costs and multiuse flag.
		/// </summary>
		private async void psbInsert_Click(object sender, EventArgs e)
		{
			FormGoed newForm = new FormGoed();
			newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
			newForm.EnableSelection(true);
			newForm.Center();
			newForm.IsModal = true;
			await newForm.Show();
			if (newForm.SelectionIsMade)
			{
				List<GoedMetGebruikModel> list = newForm.GetSelectedList<GoedMetGebruikModel>();

				foreach (GoedMetGebruikModel goedSelected in list)
				{
					// New rows get a temporary key of gd_id + 1000000 so that each one has a ug_id
					// for the primary key and the message relation before it is saved. When that
					// key is already in the uzkgoed table, the next free number is used, so the
					// same item can be picked more than once.
					int ug_id = goedSelected.gd_id + 1000000;
					while (this.uzkgoed.Rows.Find(ug_id) != null) ug_id++;
					// For example, picking gd_id 42 twice gives the keys 1000042 and then 1000043.
					DataRow drNew = this.uzkgoed.NewRow();
					drNew["ug_id"] = ug_id;
					drNew["ug_gd_id"] = goedSelected.gd_id;
					// New rows start today and have no end date, so ug_eind stays DBNull.
					drNew["ug_start"] = DateTime.Now.Date;
					drNew["ug_info"] = "";
					drNew["ug_afmeting"] = "";
					drNew["ug_kosten"] = goedSelected.gd_kosten;
					drNew["ug_kostenuzk"] = goedSelected.gd_kostenuzk;
					drNew["gs_oms"] = goedSelected.gs_oms;
					drNew["gd_oms"] = goedSelected.gd_oms;
					drNew["gd_multiuse"] = goedSelected.gd_multiuse;
					this.uzkgoed.Rows.Add(drNew);
				}
				// Only a made selection counts as a change. Cancelling the picker leaves
				// hasChanged as it was.
				this.hasChanged = true;
				this.grdUzkGoed.RefreshDataSource();
			}
		}

		private void FormUzkGoedMultiEdit_OurAfterShow(object sender, System.EventArgs e)
		{
			// In Insert mode the picker opens as soon as the form is shown, so the user starts by
			// choosing goods.
			if (this.mutMode == MutMode.Insert) this.psbInsert.PerformClick();
		}

		private void SetCaption()
		{
			if (this.mutMode == MutMode.Insert)
			{
				this.Text = RegelneefStrings.FormUzkGoedMultiEdit_GoedUitlenenAan + " " + this.sleUzknaam.Text;
				this.grpGoed.Text = RegelneefStrings.FormUzkGoedMultiEdit_UitTeGevenGoed;
			}
			else
			{
				this.Text = RegelneefStrings.FormUzkGoedMultiEdit_UitgeleendGoedAan + " " + this.sleUzknaam.Text;
				this.grpGoed.Text = RegelneefStrings.FormUzkGoedMultiEdit_UitgeleendeGoed;
			}
			// The flag is false in Insert mode, where the rows carry only temporary ug_id keys.
			AppFunctions.SetUserLogButtonProps(psbUserLog, this.mutMode != MutMode.Insert, false);
		}

		/// <summary>
		/// Validation runs first. Any error blocks both saving and closing and raises a
		/// notification with the count; for example, an ErrorCount of 2 is formatted into the
		/// message. Warnings ask yes or no, and "no" keeps the form open without saving.
		/// </summary>
		private async void psbOk_Click(object sender, System.EventArgs e)
		{
			bool doSave = true;
			bool doClose = true;
			string fieldList = "veld1\r\nveld2";


			if (doSave)
			{
				await this.DoValidate();

				if (this.ErrorCount > 0)
				{
					string msg = "";
					if (this.mutMode == MutMode.Edit) msg += RegelneefStrings.FormUzkPlaatsingMultiEdit_TeWijzigenVelden + ":\n" + fieldList + "\n\n\n";
					msg += RegelneefStrings.Alg_AantalProblemen_0_LosOp;
					msg = string.Format(msg, this.ErrorCount);
					OF.TaskbarNotifier(this.Text, msg);
					doSave = false;
					doClose = false;
				}
				if (doSave && this.WarningCount > 0)
				{
					string msg = "";
					if (this.mutMode == MutMode.Edit) msg += RegelneefStrings.FormUzkPlaatsingMultiEdit_TeWijzigenVelden + ":\n" + fieldList + "\n\n\n";
					msg += RegelneefStrings.Alg_AantalWaarsch_0_GezienOpslaan;
					msg = string.Format(msg, this.WarningCount);
					doSave = OF.YesNoWarningBox(this.Text, msg, false);
					if (!doSave) doClose = false;
				}
			}
			// After a save, hasChanged is false, so the Close below passes through FormClosing
			// without a prompt.
			if (doSave) await this.DoSave();
			if (doClose) this.Close();
		}

		/// <summary>
		/// Walks every row. In Insert mode it builds a new model from uk_id and ug_gd_id, so the
		/// temporary ug_id key is never sent. In Edit mode it reloads the stored item by ug_id, and
		/// a row whose item comes back null is skipped. The row's values are then copied onto the
		/// model and sent with Insert or Update.
		/// </summary>
		private async Task DoSave()
		{
			using (new HourGlass())
			{
				foreach (DataRow dr in this.uzkgoed.Rows)
				{
					UzkGoedModel model = null;
					if (this.mutMode == MutMode.Insert)
					{
						model = new UzkGoedModel();
						model.ug_uk_id = this.uk_id;
						model.ug_gd_id = (int)dr["ug_gd_id"];
					}
					else if (this.mutMode == MutMode.Edit)
					{
						model = await this.repo.GetItem((int)dr["ug_id"]);
						if (model != null)
						{
							// A fresh set is made before subscribing, so only property names the
							// model reports during the assignments below are collected for Update.
							model.ChangedProperties = new HashSet<string>();
							model.PropertyChanged += new PropertyChangedEventHandler(this.PropertyChanged);
						}
					}

					if (model != null)
					{
						model.ug_start = (DateTime)dr["ug_start"];
						// A DBNull end date is written as null.
						if (!(dr["ug_eind"] == DBNull.Value)) model.ug_eind = (DateTime?)dr["ug_eind"];
						else model.ug_eind = null;
						model.ug_info = WelveVio.OF.SqlString(dr["ug_info"].ToString());
						model.ug_afmeting = WelveVio.OF.SqlString(dr["ug_afmeting"].ToString());
						model.ug_kosten = OF.ConvertToDecimal(dr["ug_kosten"]);
						model.ug_kostenuzk = (bool)dr["ug_kostenuzk"];
						if (this.mutMode == MutMode.Insert) await this.repo.Insert(model);
						else if (this.mutMode == MutMode.Edit) await this.repo.Update(model);
					}
					model = null;
				}
				// Runs only after every row has been sent, so the flag and the broadcast reflect
				// the whole batch.
				this.hasChanged = false;
				FormAppShell.Instance.BroadcastMessage(this, "UZKGOED", true);
			}
		}

		/// <summary>
		/// Records each property name the model reports in its ChangedProperties set. A HashSet
		/// keeps repeated names once.
		/// </summary>
		private void PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (sender is UzkGoedModel) ((UzkGoedModel)sender).ChangedProperties.Add(e.PropertyName);
		}

		private void psbCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Adds a message under the goods row with this ug_id. The foreign key on um_ug_id requires
		/// that row to exist in uzkgoed, and um_id is filled by auto-increment.
		/// </summary>
		private void NewMsg(int ug_id, string msg, int level)
		{
			DataRow dr = this.uzkgoedmsg.NewRow();
			dr["um_ug_id"] = ug_id;
			dr["um_msg"] = msg;
			dr["um_level"] = level;
			this.uzkgoedmsg.Rows.Add(dr);
		}

		/// <summary>
		/// Clearing the old messages first makes the counts describe the current rows only. Each
		/// row is checked for a start date, for an end date not before the start, and, for goods
		/// that are not multiuse, for periods overlapping other lendings. Every check here adds
		/// level 1, so each message counts as an error.
		/// </summary>
		private async Task<bool> DoValidate()
		{
			bool isValid = true;

			// clear the actual messages ..
			this.uzkgoedmsg.Rows.Clear();

			using (new HourGlass())
			{
				foreach (DataRow dr in this.uzkgoed.Rows)
				{
					bool dateColumnsAreOk = true;

					if (dr["ug_start"] == DBNull.Value)
					{
						dateColumnsAreOk = false;
						this.NewMsg((int)dr["ug_id"], base.FieldRequiredMsg(SoltaZaStrings.Startdatum), 1);
					}

					// For example, an end of 01-03-2024 with a start of 05-03-2024 produces one
					// message showing both dates.
					if (dr["ug_eind"] != DBNull.Value && dr["ug_start"] != DBNull.Value && ((DateTime)dr["ug_eind"] < (DateTime)dr["ug_start"]))
					{
						dateColumnsAreOk = false;
						string msg = RegelneefStrings.FormUzkPlaatsingMultiEdit_Einddat_0_MagNietVoorStartdat_1_Liggen;
						msg = string.Format(msg, ((DateTime)dr["ug_eind"]).ToString("dd-MM-yyyy"), ((DateTime)dr["ug_start"]).ToString("dd-MM-yyyy"));
						this.NewMsg((int)dr["ug_id"], msg, 1);
					}

					// The overlap query is skipped when the dates are already invalid, so it never
					// gets a missing start or a reversed period.
					if (dateColumnsAreOk)
					{
						// set date overlap messages for same equipment of different UZK's 
						if ((bool)dr["gd_multiuse"] == false)
						{
							// An empty end date is sent as DateTime.MinValue.
							DateTime eindDat = DateTime.MinValue;
							if (!(dr["ug_eind"] == DBNull.Value)) eindDat = (DateTime)dr["ug_eind"];
							List<UzkGoedDateRangeOverlapModel> overlaps = await this.repo.GetDateRangeOverlap((DateTime)dr["ug_start"], eindDat, (int)dr["ug_gd_id"], (int)dr["ug_id"]);
							if (overlaps.Count > 0)
							{
								string msgBase = RegelneefStrings.FormUzkGoedMultiEdit_PeriodeOverlap_012;
								foreach (UzkGoedDateRangeOverlapModel overlap in overlaps)
								{
									string ug_start = "";
									string ug_eind = "";
									ug_start = overlap.ug_start.ToString("dd-MM-yyyy");
									// An overlapping period with no end shows an empty end date in
									// the message.
									if (overlap.ug_eind.HasValue) ug_eind = overlap.ug_eind.Value.ToString("dd-MM-yyyy");
									string msg = string.Format(msgBase, ug_start, ug_eind, overlap.uzknaam);
									this.NewMsg((int)dr["ug_id"], msg, 1);
								}
							}
						}
					}
				}
				// expand all details, so user can see the results..
				this.grdUzkGoed.ExpandAll();

				int errCount = 0;
				int warCount = 0;
				// Levels other than 1 and 2 are counted in neither total.
				foreach (DataRow drUzkgoedmsg in this.uzkgoedmsg.Rows)
				{
					switch ((int)drUzkgoedmsg["um_level"])
					{
						case 1: errCount++; break;
						case 2: warCount++; break;
					}
				}
				this.ErrorCount = errCount;
				this.WarningCount = warCount;
			}

			return isValid;
		}

		private int WarningCount { get; set; }

		private int ErrorCount { get; set; }

		/// <summary>
		/// Error messages are drawn red and warnings blue, both on white. Other levels keep the
		/// default look, and negative handles are skipped because they are not data rows.
		/// </summary>
		private void grvUzkGoedMsg_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			if (e.RowHandle > -1)
			{
				DataRowView drv = (DataRowView)(sender as GridView).GetRow(e.RowHandle);
				if (drv != null)
				{
					int level = (int)drv["um_level"];
					switch (level)
					{
						case 1:
							e.Appearance.BackColor = Color.White;
							e.Appearance.ForeColor = Color.Red;
							break;
						case 2:
							e.Appearance.BackColor = Color.White;
							e.Appearance.ForeColor = Color.Blue;
							break;
						default:
							break;
					}
				}
			}
		}

		/// <summary>
		/// Acts on the focused row when CurrentId returns -1 or more, and asks for confirmation
		/// first. Removing the row cascades through the foreign key and deletes its message rows
		/// too.
		/// </summary>
		private void psbDelete_Click(object sender, System.EventArgs e)
		{
			int id = grdUzkGoed.CurrentId("ug_id");
			if (id > -1)
			{
				string txt = "";
				if (this.mutMode == MutMode.Insert) txt = RegelneefStrings.FormUzkGoedMultiEdit_GoedUitInsertLijstVerw;
				else txt = RegelneefStrings.FormUzkGoedMultiEdit_GoedUitEditLijstVerw;
				if (OF.YesNoBox(SoltaZaStrings.Verwijderen, txt, true))
				{
					DataRow dr = this.uzkgoed.Rows.Find(id);
					uzkgoed.Rows.Remove(dr);
				}
			}
		}

		/// <summary>
		/// Prompts only when there are rows and unsaved changes, using a different text for each
		/// mode. Answering no cancels the close.
		/// </summary>
		private void FormUzkGoedMultiEdit_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (this.mutMode == MutMode.Insert)
			{
				if (this.uzkgoed.Rows.Count > 0 && hasChanged)
				{
					if (!OF.YesNoWarningBox(this.Text, SoltaZaStrings.GegevensNogNietOpgeslagenDoorgaanSluiten, false)) e.Cancel = true;
				}
			}
			else if (this.mutMode == MutMode.Edit)
			{
				if (this.uzkgoed.Rows.Count > 0 && hasChanged)
				{
					if (!OF.YesNoWarningBox(this.Text, SoltaZaStrings.WijzigingenWordenNietOpgeslagenDoorgaanAnnuleren, false)) e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Any edited cell in the goods grid marks the form as changed.
		/// </summary>
		private void grvUzkGoed_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			this.hasChanged = true;
		}

		private void lnkNewUzkOpmerk_LinkClicked(object sender, System.EventArgs e)
		{
			if (this.uk_id > -1)
			{
				FormUzkOpmerkEdit newForm = new FormUzkOpmerkEdit();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
				// set the MainID to -1, to indicate an INSERT statement instead of Update..
				newForm.MainId = -1;
				newForm.uo_uk_id = uk_id;
				newForm.Show();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds both tables in MainDataSet. The uzkgoed table has ug_id as its primary key, which
		/// Rows.Find relies on. The RelUzkGoedMsg relation is bound to a grid level node so each
		/// goods row shows its messages as a detail. The foreign key cascades deletes and updates
		/// to the message rows. The info and afmeting editors are limited to 40 and 15 characters.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkGoedMultiEdit));
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			this.grvUzkGoedMsg = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdUzkGoed = new WelveVio.OurXtraGrid();
			this.grvUzkGoed = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colug_start = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.colug_eind = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colug_info = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEditUg_info = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colgd_oms = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colgs_oms = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colug_kosten = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEditKosten = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colug_kostenuzk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colug_afmeting = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEditUg_afmeting = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.sleUzknaam = new WelveVio.OurTextEdit();
			this.label9 = new DevExpress.XtraEditors.LabelControl();
			this.psbOk = new WelveVio.OurButton();
			this.psbInsert = new WelveVio.OurButton();
			this.psbCancel = new WelveVio.OurButton();
			this.uzkgoed = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataColumn5 = new System.Data.DataColumn();
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataColumn7 = new System.Data.DataColumn();
			this.dataColumn8 = new System.Data.DataColumn();
			this.dataColumn9 = new System.Data.DataColumn();
			this.dataColumn10 = new System.Data.DataColumn();
			this.dataColumn16 = new System.Data.DataColumn();
			this.psbDelete = new WelveVio.OurButton();
			this.grpGoed = new DevExpress.XtraEditors.GroupControl();
			this.uzkgoedmsg = new System.Data.DataTable();
			this.dataColumn11 = new System.Data.DataColumn();
			this.dataColumn12 = new System.Data.DataColumn();
			this.dataColumn13 = new System.Data.DataColumn();
			this.dataColumn14 = new System.Data.DataColumn();
			this.dataColumn15 = new System.Data.DataColumn();
			this.lnkNewUzkOpmerk = new DevExpress.XtraEditors.HyperlinkLabelControl();
			this.psbUserLog = new WelveVio.OurButton();
			((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvUzkGoedMsg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdUzkGoed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvUzkGoed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditUg_info)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditKosten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditUg_afmeting)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUzknaam)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUzknaam.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbInsert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uzkgoed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpGoed)).BeginInit();
			this.grpGoed.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uzkgoedmsg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbUserLog)).BeginInit();
			this.SuspendLayout();
			// 
			// MainDataSet
			// 
			this.MainDataSet.DataSetName = "NewDataSet";
			this.MainDataSet.Relations.AddRange(new System.Data.DataRelation[] {
            new System.Data.DataRelation("RelUzkGoedMsg", "uzkgoed", "uzkgoedmsg", new string[] {
                        "ug_id"}, new string[] {
                        "um_ug_id"}, false)});
			this.MainDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.uzkgoed,
            this.uzkgoedmsg});
			// 
			// grvUzkGoedMsg
			// 
			this.grvUzkGoedMsg.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.Transparent;
			this.grvUzkGoedMsg.AppearancePrint.EvenRow.Options.UseBackColor = true;
			this.grvUzkGoedMsg.AppearancePrint.OddRow.BackColor = System.Drawing.SystemColors.Window;
			this.grvUzkGoedMsg.AppearancePrint.OddRow.Options.UseBackColor = true;
			this.grvUzkGoedMsg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
			this.grvUzkGoedMsg.GridControl = this.grdUzkGoed;
			this.grvUzkGoedMsg.Name = "grvUzkGoedMsg";
			this.grvUzkGoedMsg.OptionsDetail.AllowZoomDetail = false;
			this.grvUzkGoedMsg.OptionsDetail.ShowDetailTabs = false;
			this.grvUzkGoedMsg.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvUzkGoedMsg_RowCellStyle);
			// 
			// gridColumn1
			// 
			resources.ApplyResources(this.gridColumn1, "gridColumn1");
			this.gridColumn1.FieldName = "um_msg";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.AllowEdit = false;
			this.gridColumn1.OptionsColumn.ReadOnly = true;
			this.gridColumn1.OptionsFilter.AllowFilter = false;
			// 
			// grdUzkGoed
			// 
			resources.ApplyResources(this.grdUzkGoed, "grdUzkGoed");
			this.grdUzkGoed.CustomSortColumnNames = null;
			this.grdUzkGoed.DataSource = this.MainDataSet;
			gridLevelNode1.LevelTemplate = this.grvUzkGoedMsg;
			gridLevelNode1.RelationName = "RelUzkGoedMsg";
			this.grdUzkGoed.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
			this.grdUzkGoed.MainView = this.grvUzkGoed;
			this.grdUzkGoed.Name = "grdUzkGoed";
			this.grdUzkGoed.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEditKosten,
            this.repositoryItemTextEditUg_info,
            this.repositoryItemTextEditUg_afmeting});
			this.grdUzkGoed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvUzkGoed,
            this.grvUzkGoedMsg});
			// 
			// grvUzkGoed
			// 
			this.grvUzkGoed.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colug_start,
            this.colug_eind,
            this.colug_info,
            this.colgd_oms,
            this.colgs_oms,
            this.colug_kosten,
            this.colug_kostenuzk,
            this.colug_afmeting});
			this.grvUzkGoed.GridControl = this.grdUzkGoed;
			this.grvUzkGoed.Name = "grvUzkGoed";
			this.grvUzkGoed.OptionsView.ColumnAutoWidth = false;
			this.grvUzkGoed.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvUzkGoed_CellValueChanged);
			// 
			// colug_start
			// 
			resources.ApplyResources(this.colug_start, "colug_start");
			this.colug_start.ColumnEdit = this.repositoryItemDateEdit1;
			this.colug_start.DisplayFormat.FormatString = "dd-MM-yyyy";
			this.colug_start.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colug_start.FieldName = "ug_start";
			this.colug_start.Name = "colug_start";
			this.colug_start.OptionsFilter.AllowFilter = false;
			// 
			// repositoryItemDateEdit1
			// 
			resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons")))),
            ((DevExpress.XtraEditors.Controls.EditorButton)(resources.GetObject("repositoryItemDateEdit1.Buttons1")))});
			this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemDateEdit1.DisplayFormat.FormatString = "dd-MM-yyyy";
			this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.repositoryItemDateEdit1.Mask.EditMask = resources.GetString("repositoryItemDateEdit1.Mask.EditMask");
			this.repositoryItemDateEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemDateEdit1.Mask.MaskType")));
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			// 
			// colug_eind
			// 
			resources.ApplyResources(this.colug_eind, "colug_eind");
			this.colug_eind.ColumnEdit = this.repositoryItemDateEdit1;
			this.colug_eind.DisplayFormat.FormatString = "dd-MM-yyyy";
			this.colug_eind.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colug_eind.FieldName = "ug_eind";
			this.colug_eind.Name = "colug_eind";
			this.colug_eind.OptionsFilter.AllowFilter = false;
			// 
			// colug_info
			// 
			resources.ApplyResources(this.colug_info, "colug_info");
			this.colug_info.ColumnEdit = this.repositoryItemTextEditUg_info;
			this.colug_info.FieldName = "ug_info";
			this.colug_info.Name = "colug_info";
			this.colug_info.OptionsFilter.AllowFilter = false;
			// 
			// repositoryItemTextEditUg_info
			// 
			resources.ApplyResources(this.repositoryItemTextEditUg_info, "repositoryItemTextEditUg_info");
			this.repositoryItemTextEditUg_info.MaxLength = 40;
			this.repositoryItemTextEditUg_info.Name = "repositoryItemTextEditUg_info";
			// 
			// colgd_oms
			// 
			this.colgd_oms.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
			this.colgd_oms.AppearanceCell.Options.UseBackColor = true;
			resources.ApplyResources(this.colgd_oms, "colgd_oms");
			this.colgd_oms.FieldName = "gd_oms";
			this.colgd_oms.Name = "colgd_oms";
			this.colgd_oms.OptionsColumn.AllowEdit = false;
			this.colgd_oms.OptionsColumn.ReadOnly = true;
			this.colgd_oms.OptionsFilter.AllowFilter = false;
			// 
			// colgs_oms
			// 
			this.colgs_oms.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
			this.colgs_oms.AppearanceCell.Options.UseBackColor = true;
			resources.ApplyResources(this.colgs_oms, "colgs_oms");
			this.colgs_oms.FieldName = "gs_oms";
			this.colgs_oms.Name = "colgs_oms";
			this.colgs_oms.OptionsColumn.AllowEdit = false;
			this.colgs_oms.OptionsColumn.ReadOnly = true;
			this.colgs_oms.OptionsFilter.AllowFilter = false;
			// 
			// colug_kosten
			// 
			this.colug_kosten.AppearanceHeader.Options.UseTextOptions = true;
			this.colug_kosten.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.colug_kosten, "colug_kosten");
			this.colug_kosten.ColumnEdit = this.repositoryItemTextEditKosten;
			this.colug_kosten.FieldName = "ug_kosten";
			this.colug_kosten.Name = "colug_kosten";
			this.colug_kosten.OptionsFilter.AllowFilter = false;
			// 
			// repositoryItemTextEditKosten
			// 
			resources.ApplyResources(this.repositoryItemTextEditKosten, "repositoryItemTextEditKosten");
			this.repositoryItemTextEditKosten.Mask.EditMask = resources.GetString("repositoryItemTextEditKosten.Mask.EditMask");
			this.repositoryItemTextEditKosten.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditKosten.Mask.MaskType")));
			this.repositoryItemTextEditKosten.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditKosten.Mask.UseMaskAsDisplayFormat")));
			this.repositoryItemTextEditKosten.Name = "repositoryItemTextEditKosten";
			// 
			// colug_kostenuzk
			// 
			this.colug_kostenuzk.AppearanceHeader.Options.UseTextOptions = true;
			this.colug_kostenuzk.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colug_kostenuzk, "colug_kostenuzk");
			this.colug_kostenuzk.FieldName = "ug_kostenuzk";
			this.colug_kostenuzk.Name = "colug_kostenuzk";
			this.colug_kostenuzk.OptionsFilter.AllowFilter = false;
			// 
			// colug_afmeting
			// 
			resources.ApplyResources(this.colug_afmeting, "colug_afmeting");
			this.colug_afmeting.ColumnEdit = this.repositoryItemTextEditUg_afmeting;
			this.colug_afmeting.FieldName = "ug_afmeting";
			this.colug_afmeting.Name = "colug_afmeting";
			this.colug_afmeting.OptionsFilter.AllowFilter = false;
			// 
			// repositoryItemTextEditUg_afmeting
			// 
			resources.ApplyResources(this.repositoryItemTextEditUg_afmeting, "repositoryItemTextEditUg_afmeting");
			this.repositoryItemTextEditUg_afmeting.MaxLength = 15;
			this.repositoryItemTextEditUg_afmeting.Name = "repositoryItemTextEditUg_afmeting";
			// 
			// sleUzknaam
			// 
			this.sleUzknaam.BindByName = true;
			resources.ApplyResources(this.sleUzknaam, "sleUzknaam");
			this.sleUzknaam.Name = "sleUzknaam";
			this.sleUzknaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleUzknaam.Properties.AutoHeight")));
			this.sleUzknaam.Properties.ReadOnly = true;
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// psbOk
			// 
			resources.ApplyResources(this.psbOk, "psbOk");
			this.psbOk.Name = "psbOk";
			this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
			// 
			// psbInsert
			// 
			resources.ApplyResources(this.psbInsert, "psbInsert");
			this.psbInsert.Name = "psbInsert";
			this.psbInsert.Click += new System.EventHandler(this.psbInsert_Click);
			// 
			// psbCancel
			// 
			resources.ApplyResources(this.psbCancel, "psbCancel");
			this.psbCancel.Name = "psbCancel";
			this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
			// 
			// uzkgoed
			// 
			this.uzkgoed.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn16});
			this.uzkgoed.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "ug_id"}, true)});
			this.uzkgoed.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
			this.uzkgoed.TableName = "uzkgoed";
			// 
			// dataColumn1
			// 
			this.dataColumn1.AllowDBNull = false;
			this.dataColumn1.ColumnName = "ug_id";
			this.dataColumn1.DataType = typeof(int);
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "ug_start";
			this.dataColumn2.DataType = typeof(System.DateTime);
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "ug_eind";
			this.dataColumn3.DataType = typeof(System.DateTime);
			// 
			// dataColumn4
			// 
			this.dataColumn4.ColumnName = "ug_info";
			// 
			// dataColumn5
			// 
			this.dataColumn5.ColumnName = "gd_oms";
			// 
			// dataColumn6
			// 
			this.dataColumn6.ColumnName = "gd_multiuse";
			this.dataColumn6.DataType = typeof(bool);
			// 
			// dataColumn7
			// 
			this.dataColumn7.ColumnName = "gs_oms";
			// 
			// dataColumn8
			// 
			this.dataColumn8.ColumnName = "ug_kosten";
			this.dataColumn8.DataType = typeof(decimal);
			// 
			// dataColumn9
			// 
			this.dataColumn9.ColumnName = "ug_kostenuzk";
			this.dataColumn9.DataType = typeof(bool);
			// 
			// dataColumn10
			// 
			this.dataColumn10.ColumnName = "ug_afmeting";
			// 
			// dataColumn16
			// 
			this.dataColumn16.ColumnName = "ug_gd_id";
			this.dataColumn16.DataType = typeof(int);
			// 
			// psbDelete
			// 
			resources.ApplyResources(this.psbDelete, "psbDelete");
			this.psbDelete.Name = "psbDelete";
			this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
			// 
			// grpGoed
			// 
			resources.ApplyResources(this.grpGoed, "grpGoed");
			this.grpGoed.Controls.Add(this.grdUzkGoed);
			this.grpGoed.Name = "grpGoed";
			// 
			// uzkgoedmsg
			// 
			this.uzkgoedmsg.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15});
			this.uzkgoedmsg.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.ForeignKeyConstraint("RelUzkGoedMsg", "uzkgoed", new string[] {
                        "ug_id"}, new string[] {
                        "um_ug_id"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
			this.uzkgoedmsg.TableName = "uzkgoedmsg";
			// 
			// dataColumn11
			// 
			this.dataColumn11.AutoIncrement = true;
			this.dataColumn11.ColumnName = "um_id";
			this.dataColumn11.DataType = typeof(int);
			// 
			// dataColumn12
			// 
			this.dataColumn12.ColumnName = "um_ug_id";
			this.dataColumn12.DataType = typeof(int);
			// 
			// dataColumn13
			// 
			this.dataColumn13.ColumnName = "um_msg";
			// 
			// dataColumn14
			// 
			this.dataColumn14.ColumnName = "um_checked";
			this.dataColumn14.DataType = typeof(bool);
			// 
			// dataColumn15
			// 
			this.dataColumn15.ColumnName = "um_level";
			this.dataColumn15.DataType = typeof(int);
			// 
			// lnkNewUzkOpmerk
			// 
			resources.ApplyResources(this.lnkNewUzkOpmerk, "lnkNewUzkOpmerk");
			this.lnkNewUzkOpmerk.Name = "lnkNewUzkOpmerk";
			this.lnkNewUzkOpmerk.TabStop = true;
			this.lnkNewUzkOpmerk.Click += new System.EventHandler(this.lnkNewUzkOpmerk_LinkClicked);
			// 
			// psbUserLog
			// 
			resources.ApplyResources(this.psbUserLog, "psbUserLog");
			this.psbUserLog.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbUserLog.ImageOptions.SvgImage")));
			this.psbUserLog.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.psbUserLog.Name = "psbUserLog";
			this.psbUserLog.Click += new System.EventHandler(this.psbUserLog_Click);
			// 
			// FormUzkGoedMultiEdit
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.psbUserLog);
			this.Controls.Add(this.lnkNewUzkOpmerk);
			this.Controls.Add(this.grpGoed);
			this.Controls.Add(this.psbDelete);
			this.Controls.Add(this.psbInsert);
			this.Controls.Add(this.psbOk);
			this.Controls.Add(this.psbCancel);
			this.Controls.Add(this.sleUzknaam);
			this.Controls.Add(this.label9);
			this.Name = "FormUzkGoedMultiEdit";
			this.OurAfterShow += new WelveVio.FormBase.OurAfterShowEventHandler(this.FormUzkGoedMultiEdit_OurAfterShow);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUzkGoedMultiEdit_FormClosing);
			this.Load += new System.EventHandler(this.FormUzkGoedMultiEdit_Load);
			((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvUzkGoedMsg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdUzkGoed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvUzkGoed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditUg_info)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditKosten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditUg_afmeting)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUzknaam.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUzknaam)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbInsert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uzkgoed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpGoed)).EndInit();
			this.grpGoed.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uzkgoedmsg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbUserLog)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Opens the user log for the focused row's ug_id, and does nothing when CurrentId returns
		/// less than 0.
		/// </summary>
		private async void psbUserLog_Click(object sender, EventArgs e)
		{
			int ug_id = grdUzkGoed.CurrentId("ug_id");
			if (ug_id > -1)
			{
				FormUserLogReport newForm = new FormUserLogReport("uzk", -1, "uzkgoed", ug_id);
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
				await newForm.Show();
			}
		}
	}
}
