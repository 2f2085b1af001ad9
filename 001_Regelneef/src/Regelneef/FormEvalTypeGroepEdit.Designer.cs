using System;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using WelveVio;
using RegelneefShared;
using System.Resources;
namespace Regelneef
{
  public class FormEvalTypeGroepEdit : FormAppBase2
  {
    private System.ComponentModel.IContainer components = null;

    public FormEvalTypeGroepEdit()
    {
      InitializeComponent();

      repo = SoltaZa.AppRoot.Get<IEvalTypeGroepRepo>();

      BroadcastString = "EVALTYPEGROEP";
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
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FormEvalTypeGroepEdit));
      this.psbOk = new WelveVio.OurButton();
      this.psbCancel = new WelveVio.OurButton();
      this.lblEg_oms = new DevExpress.XtraEditors.LabelControl();
      this.sleEg_oms = new WelveVio.OurTextEdit();
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleEg_oms)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleEg_oms.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // psbOk
      // 
      resources.ApplyResources(this.psbOk, "psbOk");
      this.psbOk.Name = "psbOk";
      this.psbOk.Click += new EventHandler(psbOk_Click);
      // 
      // psbCancel
      // 
      resources.ApplyResources(this.psbCancel, "psbCancel");
      this.psbCancel.Name = "psbCancel";
      this.psbCancel.Click += new EventHandler(psbCancel_Click);
      // 
      // lblEg_oms
      // 
      resources.ApplyResources(this.lblEg_oms, "lblEg_oms");
      this.lblEg_oms.Name = "lblEg_oms";
      // 
      // sleEg_oms
      // 
      this.sleEg_oms.BindByName = true;
      resources.ApplyResources(this.sleEg_oms, "sleEg_oms");
      this.sleEg_oms.Name = "sleEg_oms";
      ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.sleEg_oms.Properties)).AutoHeight = ((bool)(resources.GetObject("sleEg_oms.Properties.AutoHeight")));
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.sleEg_oms);
      this.Controls.Add(this.lblEg_oms);
      this.Controls.Add(this.psbCancel);
      this.Controls.Add(this.psbOk);
      this.Name = "FormEvalTypeGroepEdit";
      this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleEg_oms.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleEg_oms)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private IEvalTypeGroepRepo repo;
    private EvalTypeGroepModel model;
    private OurButton psbOk;
    private LabelControl lblEg_oms;
    private OurTextEdit sleEg_oms;
    private OurButton psbCancel;

    #region Control eventhandlers

    private async void psbCancel_Click(object sender, EventArgs e)
    {
      await Cancel();
    }

    private async Task BeforeShow(object sender, EventArgs e)
    {
      if (MainId > 0)
        model = await repo.GetItem(MainId);
      else
        model = new EvalTypeGroepModel();

      EditController = new SoltaZa.EditController(model);
      EditController.SaveAsync += new SoltaZa.EditController.SaveEventHandlerAsync(async (saveSender, saveEvents) =>
      {
        await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
      });
      EditController.ValidateAsync += new SoltaZa.EditController.CancelEventHandlerAsync(EditControllerValidate);

      if (IsAppend)
      {
        Text =
          SoltaZa.StringFactory.Invoeren(
            SoltaZa.SoltaZaStrings.Evaluatiegroep);
      }
      else
      {
        Text =
          SoltaZa.StringFactory.Wijzigen(
            SoltaZa.SoltaZaStrings.Evaluatiegroep);
      }

      if (!IsAppend)
      {
        if (UserPermItem.View)
        {
          DisableControls(this);

          psbOk.Visible = false;
          psbCancel.Text = SoltaZa.SoltaZaStrings.Sluiten;

          Text =
            SoltaZa.StringFactory.Raadplegen(
              SoltaZa.SoltaZaStrings.Evaluatiegroep);
        }
      }
    }

    private async void psbOk_Click(object sender, EventArgs e)
    {
      await Ok();
    }

    private async Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
    {
      bool isValid = true;

      // PRAGMA - START REQUIRED FIELDS EDITCONTROLLERVALIDATE

      if (isValid)
      {
        if (sleEg_oms.Text.Trim() == "")
        {
          isValid = false;
          OF.InfoBox(Text, FieldRequiredMsg(lblEg_oms.Text));
          sleEg_oms.Focus();
        }
      }

      // PRAGMA - END REQUIRED FIELDS EDITCONTROLLERVALIDATE

      var list = await AppClass.Instance.AppLists.GetEvalTypeGroepList();
      list.Clear();

      if (!isValid)
        e.Cancel = true;
    }

    #endregion Control eventhandlers
  }
}
