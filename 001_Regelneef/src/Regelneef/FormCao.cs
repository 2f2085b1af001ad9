/*
 * Lists CAO agreements from an ICaoRepo in a DevExpress grid and lets the user open, create,
 * delete or pick one. BeforeShow binds the grid to mainList, loads the rows, then sets the title
 * and hides buttons according to the user's permissions. Every reload goes through GetData, which
 * builds criteria from the two check boxes and any client ids given to SetKlantFilter. Opening and
 * creating are handed to FormCaoEdit, and the "CAO" refresh message is how changes reach this list
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using RegelneefShared;
using DallanoStrings = Regelneef.RegelneefStrings;
using DallanoShared = RegelneefShared;
using WelveVio;
using SoltaZa;
using OF = WelveVio.OF;

namespace Regelneef
{

public class FormCao : FormAppBase2
{
	private System.Collections.Generic.List<DallanoShared.CaoModel> mainList;
	private DallanoShared.ICaoRepo repo;
	private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
	private WelveVio.OurXtraGrid grdMain;
	private WelveVio.OurButton psbEdit;
	private WelveVio.OurButton psbNew;
	private WelveVio.OurButton psbDelete;
	private WelveVio.OurButton psbClose;
	private WelveVio.OurButton psbSelect;
	private DevExpress.XtraGrid.Columns.GridColumn colca_oms;
	private DevExpress.XtraGrid.Columns.GridColumn colca_uren;
	private DevExpress.XtraGrid.Columns.GridColumn colca_geldigtot;
	private WelveVio.OurCheckBox chbInclusiefSlapend;
	private WelveVio.OurCheckBox chbSpecialFilter;

	/// <summary>
	/// Client ids for the special filter; this class only ever adds to it, through SetKlantFilter.
	/// </summary>
	List<int> klantIds = new List<int>();
	string specialFilterDescript = "";

	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Adds to the ids already held rather than replacing them, so a second call widens the filter.
	/// Call before the form is shown, since checking the box here does not reload.
	/// </summary>
	public void SetKlantFilter(List<int> KlantIdsList, string filterDescript)
	{
		foreach (int I in KlantIdsList)
			klantIds.Add(I);

		specialFilterDescript = filterDescript;
		chbSpecialFilter.Visible = true;
		chbSpecialFilter.Text = filterDescript;
		chbSpecialFilter.Checked = true;
	}


	public FormCao()
	{
		// Runs first because the lines after it use grvMain, which exists only once this has built
		// the controls.
		InitializeComponent();
		
		this.mainList = new System.Collections.Generic.List<DallanoShared.CaoModel>();
		repo = AppRoot.Get<ICaoRepo>();

		AppClass.Instance.SetGridDefaults(this.grvMain);
		this.GridViewForSelection = grvMain;

		this.UserPermString = "FORMCAO";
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
	/// Besides layout, ties the grid's choose and select gestures to the same handlers as the edit
	/// and select buttons, and sorts rows by ca_oms ascending.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCao));
		this.grdMain = new WelveVio.OurXtraGrid();
		this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.colca_oms = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colca_uren = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colca_geldigtot = new DevExpress.XtraGrid.Columns.GridColumn();
		this.psbEdit = new WelveVio.OurButton();
		this.psbNew = new WelveVio.OurButton();
		this.psbDelete = new WelveVio.OurButton();
		this.psbClose = new WelveVio.OurButton();
		this.psbSelect = new WelveVio.OurButton();
		this.chbInclusiefSlapend = new WelveVio.OurCheckBox();
		this.chbSpecialFilter = new WelveVio.OurCheckBox();
		((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.chbInclusiefSlapend.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.chbSpecialFilter.Properties)).BeginInit();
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
			this.colca_oms,
			this.colca_uren,
			this.colca_geldigtot});
		this.grvMain.GridControl = this.grdMain;
		this.grvMain.Name = "grvMain";
		this.grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colca_oms, DevExpress.Data.ColumnSortOrder.Ascending)});
		// 
		// colca_oms
		// 
		resources.ApplyResources(this.colca_oms, "colca_oms");
		this.colca_oms.FieldName = "ca_oms";
		this.colca_oms.Name = "colca_oms";
		this.colca_oms.OptionsFilter.AllowFilter = false;
		// 
		// colca_uren
		// 
		this.colca_uren.AppearanceHeader.Options.UseTextOptions = true;
		this.colca_uren.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		resources.ApplyResources(this.colca_uren, "colca_uren");
		this.colca_uren.FieldName = "ca_uren";
		this.colca_uren.Name = "colca_uren";
		this.colca_uren.OptionsColumn.FixedWidth = true;
		this.colca_uren.OptionsFilter.AllowAutoFilter = false;
		this.colca_uren.OptionsFilter.AllowFilter = false;
		// 
		// colca_geldigtot
		// 
		resources.ApplyResources(this.colca_geldigtot, "colca_geldigtot");
		this.colca_geldigtot.FieldName = "ca_geldigtot";
		this.colca_geldigtot.Name = "colca_geldigtot";
		this.colca_geldigtot.OptionsColumn.FixedWidth = true;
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
		// chbSpecialFilter
		// 
		this.chbSpecialFilter.BindByName = true;
		resources.ApplyResources(this.chbSpecialFilter, "chbSpecialFilter");
		this.chbSpecialFilter.Name = "chbSpecialFilter";
		this.chbSpecialFilter.CheckedChanged += new System.EventHandler(this.chbSpecialFilter_CheckedChanged);
		// 
		// FormCao
		// 
		resources.ApplyResources(this, "$this");
		this.Controls.Add(this.chbSpecialFilter);
		this.Controls.Add(this.chbInclusiefSlapend);
		this.Controls.Add(this.psbSelect);
		this.Controls.Add(this.psbClose);
		this.Controls.Add(this.psbDelete);
		this.Controls.Add(this.psbNew);
		this.Controls.Add(this.psbEdit);
		this.Controls.Add(this.grdMain);
		this.Name = "FormCao";
		this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
		((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.chbInclusiefSlapend.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.chbSpecialFilter.Properties)).EndInit();
		this.ResumeLayout(false);
	}

	private async System.Threading.Tasks.Task BeforeShow(object sender, System.EventArgs e)
	{
		// Registers before the first load so a "CAO" refresh sent by an edit or delete form
		// reloads this list through grdMain_OurDataRefresh.
		grdMain.RegisterForRefreshMessage("CAO");

		// The grid keeps this same list object; GetData merges new rows into it instead of
		// assigning a new DataSource.
		this.grdMain.DataSource = mainList;

		await this.GetData();

		// In select mode the title asks for one agreement and psbSelect stays; otherwise the title
		// names an overview and psbSelect is hidden.
		if (this.IsSelectForm)
			this.Text = StringFactory.Selecteren(SoltaZaStrings.CAO, true);
		else
		{
			this.Text = StringFactory.Overzicht(SoltaZaStrings.CAOs, true);
			this.psbSelect.Visible = false;
		}

		// Each missing right hides its button, but the grid's double-click still reaches
		// psbEdit_Click, which checks the right again.
		if (!UserPermItem.Delete)
			this.psbDelete.Visible = false;

		if (!UserPermItem.Insert)
			this.psbNew.Visible = false;

		if (!UserPermItem.ViewOrEdit)
			this.psbEdit.Visible = false;

		// View-only users keep the edit button but it opens the record for reading.
		if (UserPermItem.View)
			this.psbEdit.Text = SoltaZaStrings.Raadplegen;
	}

	private async System.Threading.Tasks.Task GetData()
	{
		CaoRepoGetListCriteria crit = new CaoRepoGetListCriteria();
		// Read at each call, so every reload follows the box as it is at that moment.
		crit.InclSlapend = chbInclusiefSlapend.Checked;
		
		// The client filter applies only while the box is checked and ids were given; an empty
		// list loads every agreement, not none.
		if (klantIds.Count > 0 && chbSpecialFilter.Checked)
			crit.KlantIds = klantIds;
		
		var newList = await this.repo.GetList(crit);
		this.grdMain.RefreshFromNewList(this.grvMain, this.mainList, newList);
	}

	private void psbNew_Click(object sender, System.EventArgs e)
	{
		FormCaoEdit f = new FormCaoEdit();
		f.SetTarget(AppClass.Instance.FormAppShellInstance,this.CurrentScreen);
		// -1 makes the edit form start a new agreement.
		f.MainId = -1;
		f.Show();
	}

	private void psbEdit_Click(object sender, System.EventArgs e)
	{
		// Checked again because a double-click in the grid reaches here even when the button is
		// hidden.
		if (UserPermItem.ViewOrEdit)
		{
			// A null result, from no focused object or one that is not a CaoModel, opens nothing.
			var cao = grdMain.GetFocusedObject(grvMain) as DallanoShared.CaoModel;
			if (cao != null)
			{
				var f = new FormCaoEdit();
				f.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
				// The edit form gets the record's ca_id, unlike the -1 used for a new one.
				f.MainId = cao.ca_id;
				f.Show();
			}
		}
	}

	private void psbClose_Click(object sender, System.EventArgs e)
	{
		this.Close();
	}

	private void psbSelect_Click(object sender, System.EventArgs e)
	{
		this.AcceptSelection();
	}

	private async void psbDelete_Click(object sender, System.EventArgs e)
	{
		var model = this.grdMain.GetFocusedObject(grvMain) as DallanoShared.CaoModel;
		if (model != null)
		{
			// Nothing is deleted unless the user confirms the warning box.
			if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, DallanoStrings.FormCao_RecordVerwDoorgaan, false))
			{
				// Delete reports success as a bool; on false the user is told, and the list is
				// left as it was.
				var done = await this.repo.Delete(model.ca_id);
				// Others are told through the refresh message, and this form reloads by receiving
				// that same message.
				if (done)
					WelveVio.MessengerHelper.SendOurRefreshMessage("CAO");
				else
					AppFunctions.ToonInfoVerwijderenMislukt();
			}
		}
	}

	private async void grdMain_OurDataRefresh(object sender, System.EventArgs e)
	{
		await this.GetData();
	}

	private async void psbSearch_Click(object sender, System.EventArgs e)
	{
		await this.GetData();
	}

	/// <summary>
	/// Unlike the special filter below, this reloads on every change, whether or not the user made
	/// it.
	/// </summary>
	private async void chbInclusiefSlapend_CheckedChanged(object sender, EventArgs e)
	{
		await this.GetData();
	}

	/// <summary>
	/// Runs only when the user toggles the box: CheckedChanged also fires when SetKlantFilter sets
	/// Checked while the form is built, and the Focused test keeps that from loading data before
	/// BeforeShow binds the grid.
	/// </summary>
	private async void chbSpecialFilter_CheckedChanged(object sender, EventArgs e)
	{
		// CheckedChanged is ook event bij form creatie
		if (chbSpecialFilter.Focused)
			await this.GetData();
	}
}
}
