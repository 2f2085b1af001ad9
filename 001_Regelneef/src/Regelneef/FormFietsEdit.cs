/*
 * Edits a single record: BeforeShow loads it by MainId or creates a new one, then wraps it in an
 * EditController whose save hook writes it through IFietsRepo and whose validate hook requires the
 * number field. The OK and Cancel buttons hand off to the base form's Ok and Cancel. Users with
 * only view rights on an existing record get a disabled, read-only form with a close button.
 */
using DevExpress.XtraEditors;
using Humanizer;
using Regelneef;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
	public class FormFietsEdit : FormAppBase2
	{
    IFietsRepo repo;
    FietsModel model;
    LabelControl lblFs_nr;
    OurButton psbOk;
    LabelControl label2;
    LabelControl label3;
    LabelControl label4;
    OurTextEdit sleFs_nr;
    OurTextEdit sleFs_framenr;
    OurTextEdit sleFs_sleutelnr;
    OurMemoEdit sleFs_opm;
    OurCheckBox chbFs_dames;
    LabelControl label5;
    OurCheckBox chbFs_ressleutel;
    OurButton psbCancel;
    IContainer components = null;

		public FormFietsEdit()
		{
			InitializeComponent();
      repo = AppRoot.Get<IFietsRepo>();
      // "FIETS" matches the refresh key FormFiets registers its grid for.
      BroadcastString = "FIETS";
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
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FormFietsEdit));
      psbOk = new OurButton();
      psbCancel = new OurButton();
      sleFs_nr = new OurTextEdit();
      lblFs_nr = new LabelControl();
      label2 = new LabelControl();
      sleFs_framenr = new OurTextEdit();
      label3 = new LabelControl();
      sleFs_sleutelnr = new OurTextEdit();
      label4 = new LabelControl();
      sleFs_opm = new OurMemoEdit();
      chbFs_dames = new OurCheckBox();
      label5 = new LabelControl();
      chbFs_ressleutel = new OurCheckBox();
      ((ISupportInitialize)psbOk).BeginInit();
      ((ISupportInitialize)psbCancel).BeginInit();
      ((ISupportInitialize)sleFs_nr).BeginInit();
      ((ISupportInitialize)sleFs_nr.Properties).BeginInit();
      ((ISupportInitialize)sleFs_framenr).BeginInit();
      ((ISupportInitialize)sleFs_framenr.Properties).BeginInit();
      ((ISupportInitialize)sleFs_sleutelnr).BeginInit();
      ((ISupportInitialize)sleFs_sleutelnr.Properties).BeginInit();
      ((ISupportInitialize)sleFs_opm).BeginInit();
      ((ISupportInitialize)sleFs_opm.Properties).BeginInit();
      ((ISupportInitialize)chbFs_dames.Properties).BeginInit();
      ((ISupportInitialize)chbFs_ressleutel.Properties).BeginInit();
      SuspendLayout();
      // psbOk
      resources.ApplyResources(psbOk, "psbOk");
      psbOk.Name = "psbOk";
      psbOk.Click += new EventHandler(psbOk_Click);
      // psbCancel
      resources.ApplyResources(psbCancel, "psbCancel");
      psbCancel.Name = "psbCancel";
      psbCancel.Click += new EventHandler(psbCancel_Click);
      // sleFs_nr
      sleFs_nr.BindByName = true;
      resources.ApplyResources(sleFs_nr, "sleFs_nr");
      sleFs_nr.Name = "sleFs_nr";
      sleFs_nr.Properties.AutoHeight = (bool)resources.GetObject("sleFs_nr.Properties.AutoHeight");
      // lblFs_nr
      resources.ApplyResources(lblFs_nr, "lblFs_nr");
      lblFs_nr.Name = "lblFs_nr";
      // label2
      resources.ApplyResources(label2, "label2");
      label2.Name = "label2";
      // sleFs_framenr
      sleFs_framenr.BindByName = true;
      resources.ApplyResources(sleFs_framenr, "sleFs_framenr");
      sleFs_framenr.Name = "sleFs_framenr";
      sleFs_framenr.Properties.AutoHeight = (bool)resources.GetObject("sleFs_framenr.Properties.AutoHeight");
      // label3
      resources.ApplyResources(label3, "label3");
      label3.Name = "label3";
      // sleFs_sleutelnr
      sleFs_sleutelnr.BindByName = true;
      resources.ApplyResources(sleFs_sleutelnr, "sleFs_sleutelnr");
      sleFs_sleutelnr.Name = "sleFs_sleutelnr";
      sleFs_sleutelnr.Properties.AutoHeight = (bool)resources.GetObject("sleFs_sleutelnr.Properties.AutoHeight");
      // label4
      resources.ApplyResources(label4, "label4");
      label4.Name = "label4";
      // sleFs_opm
      sleFs_opm.BindByName = true;
      resources.ApplyResources(sleFs_opm, "sleFs_opm");
      sleFs_opm.Name = "sleFs_opm";
      // chbFs_dames
      chbFs_dames.BindByName = true;
      resources.ApplyResources(chbFs_dames, "chbFs_dames");
      chbFs_dames.Name = "chbFs_dames";
      chbFs_dames.Properties.Caption = resources.GetString("chbFs_dames.Properties.Caption");
      // label5
      resources.ApplyResources(label5, "label5");
      label5.Name = "label5";
      // chbFs_ressleutel
      chbFs_ressleutel.BindByName = true;
      resources.ApplyResources(chbFs_ressleutel, "chbFs_ressleutel");
      chbFs_ressleutel.Name = "chbFs_ressleutel";
      chbFs_ressleutel.Properties.Caption = resources.GetString("chbFs_ressleutel.Properties.Caption");
      // FormFietsEdit
      resources.ApplyResources(this, "$this");
      Controls.Add(chbFs_ressleutel);
      Controls.Add(label5);
      Controls.Add(chbFs_dames);
      Controls.Add(label4);
      Controls.Add(sleFs_opm);
      Controls.Add(sleFs_sleutelnr);
      Controls.Add(sleFs_framenr);
      Controls.Add(sleFs_nr);
      Controls.Add(label3);
      Controls.Add(label2);
      Controls.Add(lblFs_nr);
      Controls.Add(psbCancel);
      Controls.Add(psbOk);
      Name = "FormFietsEdit";
      OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(BeforeShow);
      ((ISupportInitialize)psbOk).EndInit();
      ((ISupportInitialize)psbCancel).EndInit();
      ((ISupportInitialize)sleFs_nr.Properties).EndInit();
      ((ISupportInitialize)sleFs_nr).EndInit();
      ((ISupportInitialize)sleFs_framenr.Properties).EndInit();
      ((ISupportInitialize)sleFs_framenr).EndInit();
      ((ISupportInitialize)sleFs_sleutelnr.Properties).EndInit();
      ((ISupportInitialize)sleFs_sleutelnr).EndInit();
      ((ISupportInitialize)sleFs_opm.Properties).EndInit();
      ((ISupportInitialize)sleFs_opm).EndInit();
      ((ISupportInitialize)chbFs_dames.Properties).EndInit();
      ((ISupportInitialize)chbFs_ressleutel.Properties).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    private async void psbCancel_Click(object sender, EventArgs e) {
      await Cancel();
    }

    private async Task BeforeShow(object sender, EventArgs e) {
      // Only a positive MainId loads from the repository; 0 or the -1 passed for new records
      // yields an empty model.
      if (MainId > 0) model = await repo.GetItem (MainId);
      else model = new FietsModel();
      
      EditController = new EditController (model);
      // The save handler uses the model field, so it saves the instance created just above.
      EditController.SaveAsync += async (saveSender, saveEvents) => { await EditController.GenericSaveToRepoAsync (model, repo, saveEvents); };
      EditController.ValidateAsync += EditControllerValidate;

      if (IsAppend) {
        Text = StringFactory.Invoeren (SoltaZaStrings.Tweewieler);
      }
      else {
        Text = StringFactory.Wijzigen (SoltaZaStrings.Tweewieler);
      }

      // Read-only mode applies only to existing records, never to a new one.
      if (!IsAppend) {
        if (UserPermItem.View) {
          DisableControls (this);
          psbOk.Visible = false;
          psbCancel.Text = SoltaZaStrings.Sluiten;
          Text = StringFactory.Raadplegen (SoltaZaStrings.Tweewieler);
        }
      }
    }


    private async void psbOk_Click(object sender, EventArgs e) {
      await Ok();
    }

    /// <summary>
    /// A blank or whitespace-only number shows a required-field message, focuses the box and sets
    /// Cancel so the save does not proceed; the returned task is already complete.
    /// </summary>
    private Task EditControllerValidate (object sender, CancelEventArgs e) {
      bool visible = true;
      if (sleFs_nr.Text.Trim() == "") {
        visible = false;
        OF.InfoBox (Text, FieldRequiredMsg (lblFs_nr.Text));
        sleFs_nr.Focus();
      }
      if (!visible) e.Cancel = true;
      return Task.FromResult <object>(null);
    }
  }
}
