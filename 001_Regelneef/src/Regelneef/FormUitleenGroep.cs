/*
 * Shows UitleenGroepModel records in a grid and lets the user add, edit, delete or (when opened
 * for selection) pick one. BeforeShow binds the grid to mainList once, then GetData fills it from
 * IUitleenGroepRepo. Each later reload (the grid's refresh event, the unwired search handler) also
 * goes through GetData, which merges the fresh list into that same mainList. Permission flags hide
 * the buttons a user may not use, and a successful delete broadcasts the "UITLEENGROEP" name that
 * the grid registers for.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;

using RegelneefShared;
using WelveVio;
using SoltaZa;


namespace Regelneef
{
	/// <summary>
	/// Summary description for FormUitleenGroep.
	/// </summary>
	public class FormUitleenGroep : FormAppBase2
	{
		/// <summary>
		/// The grid's data source for the whole life of the form; GetData passes it to
		/// RefreshFromNewList with each new list instead of reassigning the field, so the binding
		/// made in BeforeShow stays valid.
		/// </summary>
		private List<UitleenGroepModel> mainList;
		private readonly IUitleenGroepRepo repo;
		private GridView grvMain;
		private OurXtraGrid grdMain;
		private OurButton psbEdit;
		private OurButton psbNew;
		private OurButton psbDelete;
		private OurButton psbClose;
		private GridColumn colUg_oms;
		private OurButton psbSelect;
		private System.ComponentModel.IContainer components = null;

		public FormUitleenGroep()
		{
			InitializeComponent();

			mainList = new List<UitleenGroepModel>();

			repo = AppRoot.Get<IUitleenGroepRepo>();

			AppClass.Instance.SetGridDefaults(grvMain);
			GridViewForSelection = grvMain;

			// userpermString
			UserPermString = "FORMUITLEENGROEP";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUitleenGroep));
			this.grdMain = new WelveVio.OurXtraGrid();
			this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colUg_oms = new DevExpress.XtraGrid.Columns.GridColumn();
			this.psbEdit = new WelveVio.OurButton();
			this.psbNew = new WelveVio.OurButton();
			this.psbDelete = new WelveVio.OurButton();
			this.psbClose = new WelveVio.OurButton();
			this.psbSelect = new WelveVio.OurButton();
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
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
            this.colUg_oms});
			this.grvMain.GridControl = this.grdMain;
			this.grvMain.Name = "grvMain";
			this.grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colUg_oms, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// colUg_oms
			// 
			resources.ApplyResources(this.colUg_oms, "colUg_oms");
			this.colUg_oms.FieldName = "ug_oms";
			this.colUg_oms.Name = "colUg_oms";
			this.colUg_oms.OptionsFilter.AllowFilter = false;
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
			// FormUitleenGroep
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.psbSelect);
			this.Controls.Add(this.psbClose);
			this.Controls.Add(this.psbDelete);
			this.Controls.Add(this.psbNew);
			this.Controls.Add(this.psbEdit);
			this.Controls.Add(this.grdMain);
			this.Name = "FormUitleenGroep";
			this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region BeforeShow
		private async Task BeforeShow(object sender, EventArgs e)
		{
			grdMain.RegisterForRefreshMessage("UITLEENGROEP");

			// The grid is bound to the still-empty list before the first load; GetData then fills
			// that same instance.
			grdMain.DataSource = mainList;
			await GetData();

			if (IsSelectForm)
			{
				Text = StringFactory.Selecteren(SoltaZaStrings.Uitlenersgroep);
			}
			else
			{
				Text = StringFactory.Overzicht(SoltaZaStrings.Uitlenersgroepen);
				psbSelect.Visible = false;
			}

			if (!UserPermItem.Delete)
			{
				psbDelete.Visible = false;
			}

			if (!UserPermItem.Insert)
			{
				psbNew.Visible = false;
			}

			if (!UserPermItem.ViewOrEdit)
			{
				psbEdit.Visible = false;
			}

			// Checked after ViewOrEdit: a View-only user keeps the edit button under a different
			// caption, and the edit form's own BeforeShow then opens the record read-only.
			if (UserPermItem.View)
			{
				psbEdit.Text = SoltaZaStrings.Raadplegen;
			}
		}
		#endregion

		#region GetData
		private async Task GetData()
		{
			List<UitleenGroepModel> newList = await repo.GetList();

			grdMain.RefreshFromNewList(grvMain, mainList, newList);
		}
		#endregion

		private void psbNew_Click(object sender, EventArgs e)
		{
			FormUitleenGroepEdit dialog = new FormUitleenGroepEdit();
			dialog.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);

			// Any MainId not above zero makes the edit form start a blank model instead of loading
			// one, so -1 here means "new".
			dialog.MainId = -1;
			dialog.Show();
		}

		private void psbEdit_Click(object sender, EventArgs e)
		{
			// Double-clicking the grid (OurChoose) also lands here, so hiding psbEdit alone would
			// not block opening; the permission is checked again.
			if (UserPermItem.ViewOrEdit)
			{
				// Nothing happens when no row is focused or the focused object is not a
				// UitleenGroepModel.
				if (grdMain.GetFocusedObject(grvMain) is UitleenGroepModel model)
				{
					FormUitleenGroepEdit dialog = new FormUitleenGroepEdit();
					dialog.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
					dialog.MainId = model.ug_id;

					// Shown non-modally, so this method returns at once and the list form stays
					// usable.
					dialog.Show();
				}
			}
		}

		private void psbClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void psbSelect_Click(object sender, EventArgs e)
		{
			AcceptSelection();
		}

		private async void psbDelete_Click(object sender, EventArgs e)
		{
			if (grdMain.GetFocusedObject(grvMain) is UitleenGroepModel model)
			{
				if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormUitleenGroep_RecordVerwDoorgaan, false))
				{
					// On true, the name the grid registered in BeforeShow is broadcast; on false a
					// failure notice is shown and the list is not reloaded here.
					if (await repo.Delete(model.ug_id))
						MessengerHelper.SendOurRefreshMessage("UITLEENGROEP");
					else
						AppFunctions.ToonInfoVerwijderenMislukt();
				}
			}
		}

		private async void grdMain_OurDataRefresh(object sender, EventArgs e)
		{
			await GetData();
		}

		private async void psbSearch_Click(object sender, EventArgs e)
		{
			await GetData();
		}
	}
}
