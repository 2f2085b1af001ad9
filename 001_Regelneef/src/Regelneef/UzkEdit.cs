/*
 * Two WinForms edit dialogs for certificate records that belong to a parent record through
 * uc_uk_id. The first edits only a required description; the second picks a certificate type in a
 * lookup form, and that type's flags switch the number and valid-until fields on or off. Each form
 * loads its model from IUzkRepo when MainId is positive, or starts a new one, and wraps it in an
 * EditController whose validate and save handlers call the repo insert or update. On edit, the
 * branch right and the user permission decide whether the whole form turns read-only.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
  public class FormUzkCertEdit : FormAppBase2
  {
    IUzkRepo repo;
    UzkCertModel model;
    /// <summary>
    /// Copied into the model only when appending, and read once during load, so it must be set
    /// before the form is shown.
    /// </summary>
    public int uc_uk_id;

    private DevExpress.XtraEditors.LabelControl lblUc_oms;
    private OurButton psbOk;
    private OurTextEdit sleUc_oms;
    private OurButton psbCancel;

    /// <summary>
    /// Stays Onbekend until the load handler fills it once: Schrijven for new records, otherwise
    /// looked up through the parent id.
    /// </summary>
    FiliaalRecht filRecht = FiliaalRecht.Onbekend;

    private IContainer components = null;

    public FormUzkCertEdit()
    {
      InitializeComponent();

      repo = AppRoot.Get<IUzkRepo>();

      BroadcastString = "UZKCERT";
      UserPermString = "FORMUZK";
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FormUzkCertEdit));
      psbOk = new OurButton();
      psbCancel = new OurButton();
      lblUc_oms = new DevExpress.XtraEditors.LabelControl();
      sleUc_oms = new OurTextEdit();
      ((ISupportInitialize)psbOk).BeginInit();
      ((ISupportInitialize)psbCancel).BeginInit();
      ((ISupportInitialize)sleUc_oms).BeginInit();
      ((ISupportInitialize)sleUc_oms.Properties).BeginInit();
      SuspendLayout();

      resources.ApplyResources(psbOk, "psbOk");
      psbOk.Name = "psbOk";
      psbOk.Click += psbOk_Click;

      resources.ApplyResources(psbCancel, "psbCancel");
      psbCancel.Name = "psbCancel";
      psbCancel.Click += psbCancel_Click;

      resources.ApplyResources(lblUc_oms, "lblUc_oms");
      lblUc_oms.Name = "lblUc_oms";

      sleUc_oms.BindByName = true;
      resources.ApplyResources(sleUc_oms, "sleUc_oms");
      sleUc_oms.Name = "sleUc_oms";
      sleUc_oms.Properties.AutoHeight = (bool)resources.GetObject("sleUc_oms.Properties.AutoHeight");

      resources.ApplyResources(this, "$this");
      Controls.Add(sleUc_oms);
      Controls.Add(lblUc_oms);
      Controls.Add(psbCancel);
      Controls.Add(psbOk);
      Name = "FormUzkCertEdit";
      Load += FormAutoEdit_Load;

      ((ISupportInitialize)psbOk).EndInit();
      ((ISupportInitialize)psbCancel).EndInit();
      ((ISupportInitialize)sleUc_oms.Properties).EndInit();
      ((ISupportInitialize)sleUc_oms).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    #region "FormEvents"
    private async void psbOk_Click(object sender, EventArgs e)
    {
      await Ok();
    }

    private async void psbCancel_Click(object sender, EventArgs e)
    {
      await Cancel();
    }

    private async void FormAutoEdit_Load(object sender, EventArgs e)
    {
      // A MainId of zero or less means a new record; the model must exist before the
      // EditController is built around it.
      if (MainId > 0)
        model = await repo.GetUzkCertItem(MainId);
      else
        model = new UzkCertModel();

      EditController = new EditController(model);
      EditController.SaveAsync += EditControllerSave;
      EditController.ValidateAsync += EditControllerValidate;

      if (IsAppend)
      {
        this.Text = StringFactory.Invoeren(SoltaZaStrings.Certificaat);

        // A new model has no parent yet, so the parent id comes from the public field.
        model.uc_uk_id = uc_uk_id;
      }
      else
      {
        this.Text = StringFactory.Wijzigen(SoltaZaStrings.Certificaat);
      }

      if (filRecht == FiliaalRecht.Onbekend)
      {
        if (IsAppend)
          filRecht = FiliaalRecht.Schrijven;
        else
          filRecht = await AppClass.Instance.FilRechten.UzkViaUzk(model.uc_uk_id);
      }

      if (!IsAppend)
      {
        // The form stays editable only when View is false and the branch right is Schrijven; in
        // every other case all controls are disabled, OK is hidden and Cancel is relabelled as
        // close.
        if (!UserPermItem.View && filRecht == FiliaalRecht.Schrijven)
        {

        }
        else
        {
          DisableControls(this);
          psbOk.Visible = false;
          psbCancel.Text = SoltaZaStrings.Sluiten;

          this.Text = StringFactory.Raadplegen(SoltaZaStrings.Certificaat);
        }
      }
    }

    /// <summary>
    /// IsNew decides between insert and update; an insert counts as successful for any returned id
    /// above -1, so 0 is success and -1 is failure.
    /// </summary>
    private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
    {
      bool succeeded = false;

      EditController controller = sender as EditController;

      if (controller.IsNew)
         succeeded = await repo.InsertUzkCert(model) > -1;
      else
        succeeded = await repo.UpdateUzkCert(model);

      e.OperationSucceeded = succeeded;
    }

    private Task EditControllerValidate(object sender, CancelEventArgs e)
    {
      bool valid = true;

      // A description of only spaces trims to empty and is rejected like a blank one: the user is
      // told, the field gets focus and the save is cancelled.
      if (sleUc_oms.Text.Trim() == "")
      {
        valid = false;
        OF.InfoBox(Text, FieldRequiredMsg(lblUc_oms.Text));
        sleUc_oms.Focus();
      }

      if (!valid)
        e.Cancel = true;

      // The check runs synchronously, so an already completed task is returned to satisfy the
      // async event signature.
      return Task.FromResult<Object>(null);
    }

    #endregion
  }

  public class FormUzkCertiEdit : FormAppBase2
  {
    IUzkRepo repo;
    UzkCertiModel model;
    public int uc_uk_id;

    private DevExpress.XtraEditors.LabelControl lblUc_nr;
    private OurButton psbOk;
    private DevExpress.XtraEditors.LabelControl lblCr_oms;
    private DevExpress.XtraEditors.LabelControl lblUc_geldigtot;
    private OurButtonEdit slbCr_oms;
    private OurDateEdit sleUc_geldigtot;
    private OurTextEdit sleUc_nr;
    private OurButton psbUserLog;
    private CtrlDocLinkButton psbDocLink_Cert;
    private OurButton psbCancel;

    FiliaalRecht filRecht = FiliaalRecht.Onbekend;

    private IContainer components = null;

    public FormUzkCertiEdit()
    {
      InitializeComponent();

      repo = AppRoot.Get<IUzkRepo>();

      // A separate broadcast key from the description form, while both share the same permission
      // key.
      BroadcastString = "UZKCERTI";
      UserPermString = "FORMUZK";
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FormUzkCertiEdit));
      EditorButtonImageOptions buttonImageOptions = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject appearanceButton = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject appearanceButtonHovered = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject appearanceButtonPressed = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject appearanceButtonDisabled = new DevExpress.Utils.SerializableAppearanceObject();
      psbOk = new OurButton();
      psbCancel = new OurButton();
      lblUc_nr = new DevExpress.XtraEditors.LabelControl();
      lblCr_oms = new DevExpress.XtraEditors.LabelControl();
      lblUc_geldigtot = new DevExpress.XtraEditors.LabelControl();
      slbCr_oms = new OurButtonEdit();
      sleUc_geldigtot = new OurDateEdit();
      sleUc_nr = new OurTextEdit();
      psbUserLog = new OurButton();
      psbDocLink_Cert = new CtrlDocLinkButton();
      ((ISupportInitialize)psbOk).BeginInit();
      ((ISupportInitialize)psbCancel).BeginInit();
      ((ISupportInitialize)slbCr_oms).BeginInit();
      ((ISupportInitialize)slbCr_oms.Properties).BeginInit();
      ((ISupportInitialize)sleUc_geldigtot).BeginInit();
      ((ISupportInitialize)sleUc_geldigtot.Properties).BeginInit();
      ((ISupportInitialize)sleUc_geldigtot.Properties.CalendarTimeProperties).BeginInit();
      ((ISupportInitialize)sleUc_nr).BeginInit();
      ((ISupportInitialize)sleUc_nr.Properties).BeginInit();
      ((ISupportInitialize)psbUserLog).BeginInit();
      SuspendLayout();

      resources.ApplyResources(psbOk, "psbOk");
      psbOk.Name = "psbOk";
      psbOk.Click += psbOk_Click;

      resources.ApplyResources(psbCancel, "psbCancel");
      psbCancel.Name = "psbCancel";
      psbCancel.Click += psbCancel_Click;

      resources.ApplyResources(lblUc_nr, "lblUc_nr");
      lblUc_nr.Name = "lblUc_nr";

      resources.ApplyResources(lblCr_oms, "lblCr_oms");
      lblCr_oms.Name = "lblCr_oms";

      resources.ApplyResources(lblUc_geldigtot, "lblUc_geldigtot");
      lblUc_geldigtot.Name = "lblUc_geldigtot";

      slbCr_oms.BindByName = true;
      slbCr_oms.InlineDeleteKeyEnabled = true;
      resources.ApplyResources(slbCr_oms, "slbCr_oms");
      slbCr_oms.Name = "slbCr_oms";
      slbCr_oms.OurReadOnly = true;
      slbCr_oms.Properties.AutoHeight = (bool)resources.GetObject("slbCr_oms.Properties.AutoHeight");
      buttonImageOptions.EnableTransparency = false;
      slbCr_oms.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(
          (ButtonPredefines)resources.GetObject("slbCr_oms.Properties.Buttons"),
          resources.GetString("slbCr_oms.Properties.Buttons1"),
          (int)resources.GetObject("slbCr_oms.Properties.Buttons2"),
          (bool)resources.GetObject("slbCr_oms.Properties.Buttons3"),
          (bool)resources.GetObject("slbCr_oms.Properties.Buttons4"),
          (bool)resources.GetObject("slbCr_oms.Properties.Buttons5"),
          buttonImageOptions,
          new DevExpress.Utils.KeyShortcut(Keys.F4),
          appearanceButton,
          appearanceButtonHovered,
          appearanceButtonPressed,
          appearanceButtonDisabled,
          resources.GetString("slbCr_oms.Properties.Buttons6"),
          resources.GetObject("slbCr_oms.Properties.Buttons7"),
          (DevExpress.Utils.SuperToolTip)resources.GetObject("slbCr_oms.Properties.Buttons8"),
          (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbCr_oms.Properties.Buttons9"))
      });
      slbCr_oms.Properties.ReadOnly = true;
      slbCr_oms.SelectedId = -1;
      slbCr_oms.SelectedIdList = "";
      slbCr_oms.ButtonClick += slbCr_oms_ButtonClick;

      sleUc_geldigtot.BindByName = true;
      resources.ApplyResources(sleUc_geldigtot, "sleUc_geldigtot");
      sleUc_geldigtot.Name = "sleUc_geldigtot";
      sleUc_geldigtot.OurReadOnly = false;
      sleUc_geldigtot.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton((ButtonPredefines)resources.GetObject("sleUc_geldigtot.Properties.Buttons"))
      });
      sleUc_geldigtot.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
        new EditorButton()
      });
      sleUc_geldigtot.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
      sleUc_geldigtot.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      sleUc_geldigtot.Properties.EditFormat.FormatString = "dd-MM-yyyy";
      sleUc_geldigtot.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      sleUc_geldigtot.Properties.Mask.EditMask = resources.GetString("sleUc_geldigtot.Properties.Mask.EditMask");
      sleUc_geldigtot.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleUc_geldigtot.Properties.Mask.MaskType");
      sleUc_geldigtot.Properties.MaxDate = new DateTime(2079, 1, 1, 0, 0, 0, 0);
      sleUc_geldigtot.Properties.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
      sleUc_geldigtot.Properties.ShowWeekNumbers = true;

      sleUc_nr.BindByName = true;
      resources.ApplyResources(sleUc_nr, "sleUc_nr");
      sleUc_nr.Name = "sleUc_nr";
      sleUc_nr.Properties.AutoHeight = (bool)resources.GetObject("sleUc_nr.Properties.AutoHeight");

      resources.ApplyResources(psbUserLog, "psbUserLog");
      psbUserLog.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbUserLog.ImageOptions.SvgImage");
      psbUserLog.ImageOptions.SvgImageSize = new Size(16, 16);
      psbUserLog.Name = "psbUserLog";
      psbUserLog.Click += psbUserLog_Click;

      psbDocLink_Cert.LazyRootByUzkId = 0;
      resources.ApplyResources(psbDocLink_Cert, "psbDocLink_Cert");
      psbDocLink_Cert.Name = "psbDocLink_Cert";

      resources.ApplyResources(this, "$this");
      Controls.Add(psbDocLink_Cert);
      Controls.Add(psbUserLog);
      Controls.Add(sleUc_geldigtot);
      Controls.Add(sleUc_nr);
      Controls.Add(slbCr_oms);
      Controls.Add(lblUc_geldigtot);
      Controls.Add(lblCr_oms);
      Controls.Add(lblUc_nr);
      Controls.Add(psbCancel);
      Controls.Add(psbOk);
      Name = "FormUzkCertiEdit";
      OurBeforeShow += BeforeShow;

      ((ISupportInitialize)psbOk).EndInit();
      ((ISupportInitialize)psbCancel).EndInit();
      ((ISupportInitialize)slbCr_oms.Properties).EndInit();
      ((ISupportInitialize)slbCr_oms).EndInit();
      ((ISupportInitialize)sleUc_geldigtot.Properties.CalendarTimeProperties).EndInit();
      ((ISupportInitialize)sleUc_geldigtot.Properties).EndInit();
      ((ISupportInitialize)sleUc_geldigtot).EndInit();
      ((ISupportInitialize)sleUc_nr.Properties).EndInit();
      ((ISupportInitialize)sleUc_nr).EndInit();
      ((ISupportInitialize)psbUserLog).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    #region "FormEvents"
    private async void psbOk_Click(object sender, EventArgs e)
    {
      await Ok();
    }

    private async void psbCancel_Click(object sender, EventArgs e)
    {
      await Cancel();
    }

    /// <summary>
    /// Runs on OurBeforeShow rather than Load, so the model, title and enabled states are ready
    /// before the form appears.
    /// </summary>
    private async Task BeforeShow(object sender, EventArgs e)
    {
      if (MainId > 0)
        model = await repo.GetUzkCertiItem(MainId);
      else
      {
        model = new UzkCertiModel();
      }

      EditController = new EditController(model);
      EditController.SaveAsync += EditControllerSave;
      EditController.ValidateAsync += EditControllerValidate;

      if (IsAppend)
      {
        this.Text = StringFactory.Invoeren(SoltaZaStrings.Certificaat);

        model.uc_uk_id = uc_uk_id;
        // Both flags start false so number and date stay disabled until a certificate type is
        // chosen.
        model.cr_nr_active = false;
        model.cr_geldigtot_active = false;

        // A new record opens the certificate picker straight away, because the type is the one
        // required field.
        slbCr_oms.ClickEllipsisButton();
      }
      else
      {
        this.Text = StringFactory.Wijzigen(SoltaZaStrings.Certificaat);
      }

      CheckControls();

      // The log button is tied to !IsAppend, since a new record has no history yet.
      AppFunctions.SetUserLogButtonProps(psbUserLog, !IsAppend, true);

      if (filRecht == FiliaalRecht.Onbekend)
      {
        if (IsAppend)
          filRecht = FiliaalRecht.Schrijven;
        else
          filRecht = await AppClass.Instance.FilRechten.UzkViaUzk(model.uc_uk_id);
      }

      if (!IsAppend)
      {
        if (!UserPermItem.View && filRecht == FiliaalRecht.Schrijven)
        {

        }
        else
        {
          DisableControls(this);
          psbOk.Visible = false;
          psbCancel.Text = SoltaZaStrings.Sluiten;

          this.Text = StringFactory.Raadplegen(SoltaZaStrings.Certificaat);
        }
      }

      if (AppClass.Instance.RegelneefArchief && AppClass.Instance.RegelArchiefPerms_Uzk.PermDoc.Enabled && !IsAppend)
      {
        // Document links are offered only for existing records and only when the archive and its
        // document permission are on; the parent id is passed as the lazy root.
        psbDocLink_Cert.Setup(-1, "", "UZKCERTI_CERT", MainId, AppClass.Instance.RegelArchiefPerms_Uzk, filRecht, model.uc_docs_cert);
        psbDocLink_Cert.LazyRootByUzkId = model.uc_uk_id;
      }
      else
        psbDocLink_Cert.Visible = false;
    }

    /// <summary>
    /// Enabled state follows the model's type flags, so it must be called again whenever those
    /// flags change.
    /// </summary>
    protected void CheckControls()
    {
      sleUc_nr.Enabled = model.cr_nr_active;
      sleUc_geldigtot.Enabled = model.cr_geldigtot_active;
    }

    private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
    {
      bool succeeded = false;

      EditController controller = sender as EditController;

      if (controller.IsNew)
        succeeded = await repo.InsertUzkCerti(model) > -1;
      else
        succeeded = await repo.UpdateUzkCerti(model);

      e.OperationSucceeded = succeeded;
    }

    /// <summary>
    /// Only the certificate type is required; number and date are not checked here.
    /// </summary>
    private Task EditControllerValidate(object sender, CancelEventArgs e)
    {
      bool valid = true;

      if (valid)
      {
        if (slbCr_oms.Text.Trim() == "")
        {
          valid = false;
          OF.InfoBox(Text, FieldRequiredMsg(lblCr_oms.Text));
          slbCr_oms.Focus();
        }
      }

      if (!valid)
        e.Cancel = true;

      return Task.FromResult<Object>(null);
    }

    private async void slbCr_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      // Only the ellipsis button opens the picker; other buttons on this editor are ignored here.
      if (e.Button.Kind == ButtonPredefines.Ellipsis)
      {
        FormCerti newForm = new FormCerti();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
        newForm.EnableSelection(false);
        newForm.Center();
        newForm.IsModal = true;
        await newForm.Show();

        if (newForm.SelectionIsMade)
        {
          CertiModel selectedItem = newForm.GetSelectedList<CertiModel>().FirstOrDefault();

          model.uc_cr_id = selectedItem.cr_id;
          model.cr_nr_active = selectedItem.cr_nr_active;
          model.cr_geldigtot_active = selectedItem.cr_geldigtot_active;

          // Called before the focus step, so Enabled already reflects the new type: focus goes to
          // the number if allowed, else the date.
          CheckControls();

          if (sleUc_nr.Enabled)
            sleUc_nr.Focus();
          else if (sleUc_geldigtot.Enabled)
            sleUc_geldigtot.Focus();

          // The display text and the model description are both set, so the required-field check
          // in validation passes.
          slbCr_oms.Text = selectedItem.cr_oms;
          model.cr_oms = selectedItem.cr_oms;
        }
      }
    }

    private async void psbUserLog_Click(object sender, EventArgs e)
    {
      // The log report is scoped to this certificate row through model.uc_id.
      FormUserLogReport newForm = new FormUserLogReport ("uzk", -1, "uzkcerti", model.uc_id);
      newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
      await newForm.Show();
    }
    #endregion

  }
}
