/*
 * A dialog edits the description of one aanvraag record. On show, BeforeShow loads the model
 * through the repository, or creates a new one, and wires an EditController to it. The OK and
 * Cancel buttons pass to the base Ok and Cancel methods. The controller then calls the validate
 * handler, which requires a non-blank text, and the save handler, which inserts or updates the
 * model.
 */
using System;
using System.Threading.Tasks;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
  public class FormAanvraagOmsEdit : FormAppBase2
  {
    IAanvraagRepo repo;
    AanvraagOmsModel model;

    private DevExpress.XtraEditors.LabelControl lblAo_oms;
    private OurButton psbOk;
    private OurTextEdit sleAo_oms;
    private OurButton psbCancel;
    private System.ComponentModel.IContainer components = null;

    public FormAanvraagOmsEdit()
    {
      InitializeComponent();

      repo = AppRoot.Get<IAanvraagRepo>();

      BroadcastString = "AANVRAAGOMS";
      UserPermString = "FORMAANVRAAGOMS";
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAanvraagOmsEdit));
      this.psbOk = new OurButton();
      this.psbCancel = new OurButton();
      this.sleAo_oms = new OurTextEdit();
      this.lblAo_oms = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAo_oms)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAo_oms.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // psbOk
      // 
      resources.ApplyResources(this.psbOk, "psbOk");
      this.psbOk.Name = "psbOk";
      this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
      // 
      // psbCancel
      // 
      resources.ApplyResources(this.psbCancel, "psbCancel");
      this.psbCancel.Name = "psbCancel";
      this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
      // 
      // sleAo_oms
      // 
      this.sleAo_oms.BindByName = true;
      resources.ApplyResources(this.sleAo_oms, "sleAo_oms");
      this.sleAo_oms.Name = "sleAo_oms";
      this.sleAo_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleAo_oms.Properties.AutoHeight")));
      // 
      // lblAo_oms
      // 
      resources.ApplyResources(this.lblAo_oms, "lblAo_oms");
      this.lblAo_oms.Name = "lblAo_oms";
      // 
      // FormAanvraagOmsEdit
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.lblAo_oms);
      this.Controls.Add(this.sleAo_oms);
      this.Controls.Add(this.psbCancel);
      this.Controls.Add(this.psbOk);
      this.Name = "FormAanvraagOmsEdit";
      this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAo_oms.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleAo_oms)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }


    private async Task BeforeShow(object sender, EventArgs e)
    {
      // A positive MainId loads the existing item; zero or a negative value starts from a blank
      // model.
      if (MainId > 0)
        model = await repo.GetAanvraagOmsItem(MainId);
      else
        model = new AanvraagOmsModel();

      // The controller is built after the model is set, so that both handlers work on the same
      // model instance.
      EditController = new EditController(model);
      EditController.SaveAsync += EditControllerSave;
      EditController.ValidateAsync += EditControllerValidate;
      
      if (IsAppend)
        Text = StringFactory.Invoeren(SoltaZaStrings.AanvraagOmschrijving);
      else
        Text = StringFactory.Wijzigen(SoltaZaStrings.AanvraagOmschrijving);

      if (!IsAppend)
      {
        // When editing with View permission, the dialog becomes read-only: controls are disabled,
        // OK is hidden and Cancel reads as close.
        if (UserPermItem.View)
        {
          DisableControls(this);
          psbOk.Visible = false;

          psbCancel.Text = SoltaZaStrings.Sluiten;
          Text = StringFactory.Raadplegen(SoltaZaStrings.AanvraagOmschrijving);
        }
      }
    }



    private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
    {
      bool succeeded = false;
      
      var controller = sender as EditController;
      // The insert result counts as success when it is zero or higher; only negative values mean
      // failure.
      if (controller.IsNew)
        succeeded = await repo.InsertAanvraagOms(model) > -1;
      else
        succeeded = await repo.UpdateAanvraagOms(model);

      e.OperationSucceeded = succeeded;
    }

    private async void psbOk_Click(object sender, EventArgs e)
    {
      await Ok();
    }

    private async void psbCancel_Click(object sender, EventArgs e)
    {
      await Cancel();
    }

    Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
    {
      bool b = true;
      
      // Trimming means input of only whitespace is rejected, like empty input.
      if (sleAo_oms.Text.Trim() == "")
      {
        b = false;
        OF.InfoBox(this.Text, FieldRequiredMsg(lblAo_oms.Text));
        sleAo_oms.Focus();
      }
      
      if (!b)
        e.Cancel = true;

      // Validation runs synchronously, so an already completed task is returned.
      return Task.FromResult<object>(default);
    }


  }
}
