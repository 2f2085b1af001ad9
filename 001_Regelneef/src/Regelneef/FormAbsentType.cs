/*
 * Lists absence types in a grid and opens FormAbsentTypeEdit to create or edit one. BeforeShow
 * binds mainList to the grid once and then loads it. Each later reload goes through GetData,
 * whether it comes from the checkbox or the grid's refresh event, and passes the fetched list to
 * RefreshFromNewList instead of assigning a new DataSource. Delete broadcasts "ABSENTTYPE", the
 * key the grid registers for and the edit form sets as its BroadcastString.
 */
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;

using System;
using System.Collections.Generic;

namespace Regelneef {
	public class FormAbsentType : FormAppBase2 {
		/// <summary>
		/// Bound once as the grid's DataSource in BeforeShow, and passed to RefreshFromNewList with
		/// every freshly fetched list.
		/// </summary>
		List<AbsentTypeModel> mainList;
		IAbsentTypeRepo? repo;
		public FormAbsentType() {
			InitializeComponent();
			mainList = new List<AbsentTypeModel>();
			repo = AppRoot.Get<IAbsentTypeRepo>();
			AppClass.Instance.SetGridDefaults(grvMain);
			GridViewForSelection = grvMain;
			// The same key is set in FormAbsentTypeEdit.
			UserPermString = "FORMABSENTTYPE";
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// De vereiste ontwerpervariabele.
		/// </summary>
		private System.ComponentModel.IContainer? components = null;
		private GridView grvMain;
		private OurXtraGrid grdMain;
		private OurButton psbEdit;
		private OurButton psbNew;
		private OurButton psbDelete;
		private OurButton psbClose;
		private System.Data.DataColumn dataColumn1;
		private OurButton psbSelect;
		private System.Data.DataColumn dataColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn colat_oms;
		private OurCheckBox chbInclusiefSlapend;
		private System.Data.DataColumn dataColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn colat_geenplaatsing;
		private DevExpress.XtraGrid.Columns.GridColumn colat_signal;

		/// <summary>
		/// Vereiste methode voor ondersteuning van de Ontwerper - wijzig de inhoud
		///  van deze methode niet met de code-editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbsentType));
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.grdMain = new WelveVio.OurXtraGrid();
			this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colat_oms = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colat_geenplaatsing = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colat_signal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.psbEdit = new WelveVio.OurButton();
			this.psbNew = new WelveVio.OurButton();
			this.psbDelete = new WelveVio.OurButton();
			this.psbClose = new WelveVio.OurButton();
			this.psbSelect = new WelveVio.OurButton();
			this.chbInclusiefSlapend = new WelveVio.OurCheckBox();
			this.dataColumn3 = new System.Data.DataColumn();
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chbInclusiefSlapend.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// grdMain
			// 
			resources.ApplyResources(this.grdMain, "grdMain");
			this.grdMain.CustomSortColumnNames = null;
			this.grdMain.MainView = this.grvMain;
			this.grdMain.Name = "grdMain";
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
			this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
			this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
			this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
			// 
			// grvMain
			// 
			this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colat_oms,
            this.colat_geenplaatsing,
            this.colat_signal});
			this.grvMain.GridControl = this.grdMain;
			this.grvMain.Name = "grvMain";
			this.grvMain.OptionsView.ColumnAutoWidth = false;
			// 
			// colat_oms
			// 
			resources.ApplyResources(this.colat_oms, "colat_oms");
			this.colat_oms.FieldName = "at_oms";
			this.colat_oms.Name = "colat_oms";
			this.colat_oms.OptionsFilter.AllowFilter = false;
			// 
			// colat_geenplaatsing
			// 
			this.colat_geenplaatsing.AppearanceHeader.Options.UseTextOptions = true;
			this.colat_geenplaatsing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colat_geenplaatsing, "colat_geenplaatsing");
			this.colat_geenplaatsing.FieldName = "at_geenplaatsing";
			this.colat_geenplaatsing.Name = "colat_geenplaatsing";
			// 
			// colat_signal
			// 
			this.colat_signal.AppearanceHeader.Options.UseTextOptions = true;
			this.colat_signal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colat_signal, "colat_signal");
			this.colat_signal.FieldName = "at_signal";
			this.colat_signal.Name = "colat_signal";
			// 
			// psbEdit
			// 
			resources.ApplyResources(this.psbEdit, "psbEdit");
			this.psbEdit.Name = "psbEdit";
			this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click);
			// 
			// psbNew
			// 
			resources.ApplyResources(this.psbNew, "psbNew");
			this.psbNew.Name = "psbNew";
			this.psbNew.Click += new System.EventHandler(this.psbNew_Click);
			// 
			// psbDelete
			// 
			resources.ApplyResources(this.psbDelete, "psbDelete");
			this.psbDelete.Name = "psbDelete";
			this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
			// 
			// psbClose
			// 
			resources.ApplyResources(this.psbClose, "psbClose");
			this.psbClose.Name = "psbClose";
			this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
			// 
			// psbSelect
			// 
			resources.ApplyResources(this.psbSelect, "psbSelect");
			this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
			this.psbSelect.Appearance.Options.UseFont = true;
			this.psbSelect.Name = "psbSelect";
			this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
			// 
			// chbInclusiefSlapend
			// 
			this.chbInclusiefSlapend.BindByName = true;
			resources.ApplyResources(this.chbInclusiefSlapend, "chbInclusiefSlapend");
			this.chbInclusiefSlapend.Name = "chbInclusiefSlapend";
			this.chbInclusiefSlapend.Properties.Caption = resources.GetString("chbInclusiefSlapend.Properties.Caption");
			this.chbInclusiefSlapend.CheckedChanged += new System.EventHandler(this.chbInclusiefSlapend_CheckedChanged);
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "at_geenplaatsing";
			this.dataColumn3.DataType = typeof(bool);
			// 
			// FormAbsentType
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.chbInclusiefSlapend);
			this.Controls.Add(this.psbSelect);
			this.Controls.Add(this.psbClose);
			this.Controls.Add(this.psbDelete);
			this.Controls.Add(this.psbNew);
			this.Controls.Add(this.psbEdit);
			this.Controls.Add(this.grdMain);
			this.Name = "FormAbsentType";
			this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chbInclusiefSlapend.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Registration and DataSource binding come before the first GetData, so the first load
		/// goes into the bound list. The title depends on selection mode, and psbSelect stays
		/// visible only in that mode. Buttons are then hidden for each missing permission, and view
		/// rights relabel the edit button.
		/// </summary>
		async System.Threading.Tasks.Task BeforeShow(object sender, EventArgs e) {
			grdMain.RegisterForRefreshMessage("ABSENTTYPE");
			grdMain.DataSource = mainList;
			await GetData();
			if(IsSelectForm) Text = StringFactory.Selecteren(SoltaZaStrings.Absentiesoort);
			else {
				Text = StringFactory.Overzicht(SoltaZaStrings.Absentiesoorten);
				psbSelect.Visible = false;
			}
			if(!UserPermItem.Delete) {
				psbDelete.Visible = false;
			}
			if(!UserPermItem.Insert) {
				psbNew.Visible = false;
			}
			if(!UserPermItem.ViewOrEdit) {
				psbEdit.Visible = false;
			}
			if(UserPermItem.View) {
				psbEdit.Text = SoltaZaStrings.Raadplegen;
			}
		}
		async System.Threading.Tasks.Task GetData() {
			// The checkbox is read at call time, so toggling it and reloading changes which
			// records come back.
			AbsentTypeRepoGetListCriteria crit = new AbsentTypeRepoGetListCriteria();
			crit.InclSlapend = chbInclusiefSlapend.Checked;
			List<AbsentTypeModel> newList = await repo.GetList(crit);
			grdMain.RefreshFromNewList(grvMain, mainList, newList);
		}
		private void psbNew_Click(object sender, EventArgs e) {
			FormAbsentTypeEdit frm = new FormAbsentTypeEdit();
			frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
			// -1 makes the edit form start a new record, because that form loads from the
			// repository only when MainId is greater than zero.
			frm.MainId = -1;
			frm.Show();
		}
		private void psbEdit_Click(object sender, EventArgs e) {
			// Permission is checked again here because the grid's OurChoose event also routes
			// here, even when psbEdit is hidden.
			if(UserPermItem.ViewOrEdit) {
				AbsentTypeModel model = grdMain.GetFocusedObject(grvMain) as AbsentTypeModel;
				// With nothing focused, for example in an empty grid, nothing opens.
				if(model != null) {
					FormAbsentTypeEdit frm = new FormAbsentTypeEdit();
					frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
					frm.MainId = model.at_id;
					frm.Show();
				}
			}
		}
		private void psbClose_Click(object sender, EventArgs e) {
			Close();
		}
		private void psbSelect_Click(object sender, EventArgs e) {
			AcceptSelection();
		}
		private async void psbDelete_Click(object sender, EventArgs e) {
			AbsentTypeModel model = grdMain.GetFocusedObject(grvMain) as AbsentTypeModel;
			if(model != null) {
				if(OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormAbsentType_RecordVerwDoorgaan, false)) {
					// On success this only broadcasts the refresh message and does not call
					// GetData here. A false result shows a failure notice.
					if(await repo.Delete(model.at_id)) MessengerHelper.SendOurRefreshMessage("ABSENTTYPE");
					else AppFunctions.ToonInfoVerwijderenMislukt();
				}
			}
		}
		private async void grdMain_OurDataRefresh(object sender, EventArgs e) {
			await GetData();
		}

		/// <summary>
		/// Reloads using the new checkbox value.
		/// </summary>
		private async void chbInclusiefSlapend_CheckedChanged(object sender, EventArgs e) {
			await GetData();
		}
	}
}
