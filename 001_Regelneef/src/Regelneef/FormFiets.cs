/*
 * Lists records from IFietsRepo in a grid and lets the user open FormFietsEdit to add or edit one,
 * delete the focused one, or return it as the choice when the form is used for selection. On show,
 * mainList is bound as the grid's data source, the grid registers for "FIETS" refresh messages,
 * and GetData merges a freshly fetched list into that same mainList. A successful delete sends the
 * "FIETS" message, which reaches grdMain_OurDataRefresh and reloads the grid. Buttons are hidden
 * or relabelled from the user's permissions after loading.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Flurl;
using Newtonsoft.Json;
using Regelneef;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Regelneef
{
	public class FormFiets : FormAppBase2
	{
    List <FietsModel> mainList; 
    IFietsRepo repo;
    GridView grvMain;
    OurXtraGrid grdMain;
    OurButton psbEdit;
    OurButton psbNew;
    OurButton psbDelete;
    OurButton psbClose;
    OurButton psbSelect;
    GridColumn colfs_nr;
    GridColumn colfs_framenr;
    GridColumn colfs_sleutelnr;
    GridColumn colfietstype;
    System.ComponentModel.IContainer components = null;

		public FormFiets()
		{
			InitializeComponent();
      mainList = new List<FietsModel>();
      // The repository is resolved once and shared by GetData and the delete handler.
      repo = AppRoot.Get<IFietsRepo>();
      AppClass.Instance.SetGridDefaults(grvMain);
      // Hands grvMain to the base form as the view used for selection.
      GridViewForSelection = grvMain;
      UserPermString = "FORMFIETS";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFiets));
      grdMain = new OurXtraGrid();
      grvMain = new GridView();
      colfs_nr = new GridColumn();
      colfs_framenr = new GridColumn();
      colfs_sleutelnr = new GridColumn();
      colfietstype = new GridColumn();
      psbEdit = new OurButton();
      psbNew = new OurButton();
      psbDelete = new OurButton();
      psbClose = new OurButton();
      psbSelect = new OurButton();
      ((System.ComponentModel.ISupportInitialize)grdMain).BeginInit();
      ((System.ComponentModel.ISupportInitialize)grvMain).BeginInit();
      ((System.ComponentModel.ISupportInitialize)psbEdit).BeginInit();
      ((System.ComponentModel.ISupportInitialize)psbNew).BeginInit();
      ((System.ComponentModel.ISupportInitialize)psbDelete).BeginInit();
      ((System.ComponentModel.ISupportInitialize)psbClose).BeginInit();
      ((System.ComponentModel.ISupportInitialize)psbSelect).BeginInit();
      SuspendLayout();
      // grdMain
      resources.ApplyResources(grdMain, "grdMain");
      grdMain.CustomSortColumnNames = null;
      grdMain.MainView = grvMain;
      grdMain.Name = "grdMain";
      grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvMain });
      grdMain.OurChoose += new OurXtraGrid.OurChooseEventHandler(psbEdit_Click);
      grdMain.OurSelect += new OurXtraGrid.OurSelectEventHandler(psbSelect_Click);
      grdMain.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(grdMain_OurDataRefresh);
      // grvMain
      grvMain.Columns.AddRange(new GridColumn[] { colfs_nr, colfs_framenr, colfs_sleutelnr, colfietstype });
      grvMain.GridControl = grdMain;
      grvMain.Name = "grvMain";
      // colfs_nr
      resources.ApplyResources(colfs_nr, "colfs_nr");
      colfs_nr.FieldName = "fs_nr";
      colfs_nr.Name = "colfs_nr";
      colfs_nr.OptionsFilter.AllowFilter = false;
      // colfs_framenr
      resources.ApplyResources(colfs_framenr, "colfs_framenr");
      colfs_framenr.FieldName = "fs_framenr";
      colfs_framenr.Name = "colfs_framenr";
      colfs_framenr.OptionsFilter.AllowFilter = false;
      // colfs_sleutelnr
      resources.ApplyResources(colfs_sleutelnr, "colfs_sleutelnr");
      colfs_sleutelnr.FieldName = "fs_sleutelnr";
      colfs_sleutelnr.Name = "colfs_sleutelnr";
      colfs_sleutelnr.OptionsFilter.AllowFilter = false;
      // colfietstype
      resources.ApplyResources(colfietstype, "colfietstype");
      colfietstype.FieldName = "fietstype";
      colfietstype.Name = "colfietstype";
      // psbEdit
      resources.ApplyResources(psbEdit, "psbEdit");
      psbEdit.Name = "psbEdit";
      psbEdit.Click += new EventHandler(psbEdit_Click);
      // psbNew
      resources.ApplyResources(psbNew, "psbNew");
      psbNew.Name = "psbNew";
      psbNew.Click += new EventHandler(psbNew_Click);
      // psbDelete
      resources.ApplyResources(psbDelete, "psbDelete");
      psbDelete.Name = "psbDelete";
      psbDelete.Click += new EventHandler(psbDelete_Click);
      // psbClose
      resources.ApplyResources(psbClose, "psbClose");
      psbClose.Name = "psbClose";
      psbClose.Click += new EventHandler(psbClose_Click);
      // psbSelect
      resources.ApplyResources(psbSelect, "psbSelect");
      psbSelect.Appearance.Font = (System.Drawing.Font)resources.GetObject("psbSelect.Appearance.Font");
      psbSelect.Appearance.Options.UseFont = true;
      psbSelect.Name = "psbSelect";
      psbSelect.Click += new EventHandler(psbSelect_Click);
      // FormFiets
      resources.ApplyResources(this, "$this");
      Controls.Add(psbSelect);
      Controls.Add(psbClose);
      Controls.Add(psbDelete);
      Controls.Add(psbNew);
      Controls.Add(psbEdit);
      Controls.Add(grdMain);
      Name = "FormFiets";
      OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(BeforeShow);
      ((System.ComponentModel.ISupportInitialize)grdMain).EndInit();
      ((System.ComponentModel.ISupportInitialize)grvMain).EndInit();
      ((System.ComponentModel.ISupportInitialize)psbEdit).EndInit();
      ((System.ComponentModel.ISupportInitialize)psbNew).EndInit();
      ((System.ComponentModel.ISupportInitialize)psbDelete).EndInit();
      ((System.ComponentModel.ISupportInitialize)psbClose).EndInit();
      ((System.ComponentModel.ISupportInitialize)psbSelect).EndInit();
      ResumeLayout(false);
    }

		async Task BeforeShow(object sender, EventArgs e)
		{
      // Registering for "FIETS" ties this grid to the refresh message sent after a delete.
      grdMain.RegisterForRefreshMessage("FIETS");
      // mainList stays the bound instance; GetData never reassigns DataSource but passes mainList
      // with the new list to RefreshFromNewList.
      grdMain.DataSource = mainList;
      await GetData();
      if (IsSelectForm) {
        Text = StringFactory.Selecteren (SoltaZaStrings.Tweewieler);
      }
      else {
        Text = StringFactory.Overzicht(SoltaZaStrings.Tweewielers);
        psbSelect.Visible = false;
      }

      // Each missing permission hides its button; a user with View keeps the edit button,
      // relabelled as a consult action.
      if (!UserPermItem.Delete) psbDelete.Visible = false;
      if (!UserPermItem.Insert) psbNew.Visible = false;
      if (!UserPermItem.ViewOrEdit) psbEdit.Visible = false;
      if (UserPermItem.View) psbEdit.Text = SoltaZaStrings.Raadplegen;
    }

    private async Task GetData() {
      List <FietsModel> newList = await repo.GetList();
      grdMain.RefreshFromNewList (grvMain, mainList, newList);
    }

    private void psbNew_Click(object sender, EventArgs e) {
      var forminstance = new FormFietsEdit();
      forminstance.SetTarget (AppClass.Instance.FormAppShellInstance, CurrentScreen);
      // -1 tells FormFietsEdit to start a new model, since it loads only when MainId is greater
      // than zero.
      forminstance.MainId = -1;
      forminstance.Show();
    }

    private void psbEdit_Click(object sender, EventArgs e) {
      // Double-clicking the grid also routes here through OurChoose, so the permission is checked
      // again even when the button is hidden.
      if (!UserPermItem.ViewOrEdit) { return; }

      FietsModel selItem = grdMain.GetFocusedObject(grvMain) as FietsModel;
      if (selItem != null) {
        var forminstance = new FormFietsEdit();
        forminstance.SetTarget (AppClass.Instance.FormAppShellInstance, CurrentScreen);
        forminstance.MainId = selItem.fs_id;
        forminstance.Show();
      }
    }

    private void psbClose_Click(object sender, EventArgs e) {
      Close();
    }

    private void psbSelect_Click(object sender, EventArgs e) {
      AcceptSelection();
    }

    private async void psbDelete_Click(object sender, EventArgs e) {
      FietsModel model = grdMain.GetFocusedObject(grvMain) as FietsModel;
      if (model == null) return;
      // The confirmation must be answered yes before the repository delete runs.
      if (!OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormFiets_RecordVerwDoorgaan, false)) return;
      bool result = await repo.Delete(model.fs_id); 
      // On success the refresh message triggers grdMain_OurDataRefresh, which reloads via GetData;
      // on failure an info message is shown and the list is left as is.
      if (result) MessengerHelper.SendOurRefreshMessage("FIETS");
      else AppFunctions.ToonInfoVerwijderenMislukt();
    }


    private async void grdMain_OurDataRefresh(object sender, EventArgs e) {
      await GetData();
    }

    private async void psbSearch_Click(object sender, EventArgs e) {
      await GetData();
    }
  }
}
