using System;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using WelveVio;
using RegelneefShared;
using System.Resources;
using System.Collections.Generic;
using SoltaZa;

namespace Regelneef
{
  public class FormEvalTypeGroep : FormAppBase2
  {
    private System.ComponentModel.IContainer components = null;

    public FormEvalTypeGroep()
    {
      InitializeComponent();
      mainList = new List<EvalTypeGroepModel>();
      repo = SoltaZa.AppRoot.Get<IEvalTypeGroepRepo>();

      AppClass.Instance.SetGridDefaults(grvMain);
      GridViewForSelection = grvMain;
      UserPermString = "FORMEVALTYPEGROEP";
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FormEvalTypeGroep));
      this.grdMain = new WelveVio.OurXtraGrid();
      this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colat_oms = new DevExpress.XtraGrid.Columns.GridColumn();
      this.psbEdit = new WelveVio.OurButton();
      this.psbNew = new WelveVio.OurButton();
      this.psbDelete = new WelveVio.OurButton();
      this.psbClose = new WelveVio.OurButton();
      this.psbSelect = new WelveVio.OurButton();
      ((ISupportInitialize)(this.grdMain)).BeginInit();
      ((ISupportInitialize)(this.grvMain)).BeginInit();
      ((ISupportInitialize)(this.psbEdit)).BeginInit();
      ((ISupportInitialize)(this.psbNew)).BeginInit();
      ((ISupportInitialize)(this.psbDelete)).BeginInit();
      ((ISupportInitialize)(this.psbClose)).BeginInit();
      ((ISupportInitialize)(this.psbSelect)).BeginInit();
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
      this.colat_oms});
      this.grvMain.GridControl = this.grdMain;
      this.grvMain.Name = "grvMain";
      // 
      // colat_oms
      // 
      resources.ApplyResources(this.colat_oms, "colat_oms");
      this.colat_oms.FieldName = "eg_oms";
      this.colat_oms.Name = "colat_oms";
      this.colat_oms.OptionsFilter.AllowFilter = false;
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
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.psbSelect);
      this.Controls.Add(this.psbClose);
      this.Controls.Add(this.psbDelete);
      this.Controls.Add(this.psbNew);
      this.Controls.Add(this.psbEdit);
      this.Controls.Add(this.grdMain);
      this.Name = "FormEvalTypeGroep";
      this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
      ((ISupportInitialize)(this.grdMain)).EndInit();
      ((ISupportInitialize)(this.grvMain)).EndInit();
      ((ISupportInitialize)(this.psbEdit)).EndInit();
      ((ISupportInitialize)(this.psbNew)).EndInit();
      ((ISupportInitialize)(this.psbDelete)).EndInit();
      ((ISupportInitialize)(this.psbClose)).EndInit();
      ((ISupportInitialize)(this.psbSelect)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private List<EvalTypeGroepModel> mainList;
    private IEvalTypeGroepRepo repo;

    private GridView grvMain;
    private OurXtraGrid grdMain;

    private OurButton psbEdit;
    private OurButton psbNew;
    private OurButton psbDelete;
    private OurButton psbClose;
    private OurButton psbSelect;
    private DevExpress.XtraGrid.Columns.GridColumn colat_oms;

    #region Control eventhandlers

    private async Task BeforeShow(object sender, EventArgs e)
    {
      grdMain.RegisterForRefreshMessage("EVALTYPEGROEP");
      grdMain.DataSource = mainList;

      await GetData();

      if (IsSelectForm)
      {
        Text =
          SoltaZa.StringFactory.Selecteren(
            SoltaZa.SoltaZaStrings.Evaluatiegroep);
      }
      else
      {
        Text =
          SoltaZa.StringFactory.Overzicht(
            SoltaZa.SoltaZaStrings.Evaluatiegroepen);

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

      if (UserPermItem.View)
      {
        psbEdit.Text = SoltaZa.SoltaZaStrings.Raadplegen;
      }
    }

    private async Task GetData()
    {
      List<EvalTypeGroepModel> newList = await repo.GetList();
      grdMain.RefreshFromNewList(grvMain, mainList, newList);
    }

    private void psbNew_Click(object sender, EventArgs e)
    {
      FormEvalTypeGroepEdit F = new FormEvalTypeGroepEdit();
      F.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
      F.MainId = -1;
      F.Show();
    }

    private void psbEdit_Click(object sender, EventArgs e)
    {
      if (UserPermItem.ViewOrEdit)
      {
        EvalTypeGroepModel record =
          grdMain.GetFocusedObject(grvMain) as EvalTypeGroepModel;

        if (record != null)
        {
          FormEvalTypeGroepEdit F = new FormEvalTypeGroepEdit();
          F.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
          F.MainId = record.eg_id;
          F.Show();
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
      EvalTypeGroepModel model =
        grdMain.GetFocusedObject(grvMain) as EvalTypeGroepModel;

      if (model != null)
      {
        if (OF.YesNoWarningBox(
          SoltaZa.StringFactory.Verwijderen(
            SoltaZa.SoltaZaStrings.Evaluatiegroep),
          SoltaZa.SoltaZaStrings.RecordVerwDoorgaan))
        {
          if (await repo.Delete(model.eg_id))
            MessengerHelper.SendOurRefreshMessage("EVALTYPEGROEP");
          else
            AppFunctions.ToonInfoVerwijderenMislukt();

          var list=await AppClass.Instance.AppLists.GetEvalTypeGroepList();
          list.Clear();
        }
      }
    }

    private async void grdMain_OurDataRefresh(object sender, EventArgs e)
    {
      await GetData();
    }

    #endregion Control eventhandlers
  }
}
