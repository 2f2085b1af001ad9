/*
 * Edits one existing verloop record or creates a new one in a dialog. Before the form shows,
 * BeforeShow loads the record by MainId, or builds a new model from the values passed in through
 * the write-only properties. It then wires an EditController that saves through the repository and
 * runs EditControllerValidate. Whenever the status changes, validation restamps the status date
 * and the user. The link opens a new note form tied to the same ve_uk_id, and it stays hidden when
 * the record has none.
 */
using WelveVio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using RegelneefShared;
using SoltaZa;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Threading.Tasks;

namespace Regelneef
{
  public class FormVerloopEdit : FormAppBase2
  {
    /// <summary>
    /// Taken from AppRoot in the constructor and used both to load the record and to save it.
    /// </summary>
    private IVerloopRepo repo;
    private VerloopModel model;

    /// <summary>
    /// A value of -1 means unset, because BeforeShow tests for values greater than -1, so 0 counts
    /// as set.
    /// </summary>
    private int uk_id = -1;
    private int au_id = -1;
    private int ac_id = -1;
    private int ui_id = -1;
    private int bm_id = -1;
    private int kl_id = -1;
    private int ca_id = -1;
    private int gd_id = -1;
    /// <summary>
    /// Read only when a new record is created; an existing record keeps its stored value.
    /// </summary>
    private int vt_id;
    private DateTime? ve_datum;
    private int? ve_integer;

    private WelveVio.OurButton psbOk;
    private WelveVio.OurButton psbCancel;
    private DevExpress.XtraEditors.LabelControl label2;
    private WelveVio.OurTextEdit sleUs_naam;
    private DevExpress.XtraEditors.LabelControl label5;
    private DevExpress.XtraEditors.LabelControl label3;
    private DevExpress.XtraEditors.HyperlinkLabelControl lnkNewUzkOpmerk;
    private WelveVio.OurLookUpEdit cmbVe_vs_id;
    private WelveVio.OurDateEdit sleVe_statusdatum;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Constructor
    /// </summary>
    public FormVerloopEdit()
    {
      InitializeComponent();
      this.repo = AppRoot.Get<IVerloopRepo>();
      this.BroadcastString = "VERLOOP";
      this.UserPermString = "FORMVERLOOP";
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVerloopEdit));
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
      this.psbOk = new WelveVio.OurButton();
      this.psbCancel = new WelveVio.OurButton();
      this.label2 = new DevExpress.XtraEditors.LabelControl();
      this.sleUs_naam = new WelveVio.OurTextEdit();
      this.label5 = new DevExpress.XtraEditors.LabelControl();
      this.label3 = new DevExpress.XtraEditors.LabelControl();
      this.lnkNewUzkOpmerk = new DevExpress.XtraEditors.HyperlinkLabelControl();
      this.cmbVe_vs_id = new WelveVio.OurLookUpEdit();
      this.sleVe_statusdatum = new WelveVio.OurDateEdit();
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUs_naam)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUs_naam.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbVe_vs_id)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbVe_vs_id.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleVe_statusdatum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleVe_statusdatum.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleVe_statusdatum.Properties)).BeginInit();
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
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // sleUs_naam
      // 
      this.sleUs_naam.BindByName = true;
      resources.ApplyResources(this.sleUs_naam, "sleUs_naam");
      this.sleUs_naam.Name = "sleUs_naam";
      this.sleUs_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleUs_naam.Properties.AutoHeight")));
      this.sleUs_naam.Properties.ReadOnly = true;
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // lnkNewUzkOpmerk
      // 
      resources.ApplyResources(this.lnkNewUzkOpmerk, "lnkNewUzkOpmerk");
      this.lnkNewUzkOpmerk.Name = "lnkNewUzkOpmerk";
      this.lnkNewUzkOpmerk.TabStop = true;
      this.lnkNewUzkOpmerk.Click += new System.EventHandler(this.lnkNewUzkOpmerk_LinkClicked);
      // 
      // cmbVe_vs_id
      // 
      resources.ApplyResources(this.cmbVe_vs_id, "cmbVe_vs_id");
      this.cmbVe_vs_id.Name = "cmbVe_vs_id";
      this.cmbVe_vs_id.OurReadOnly = false;
      this.cmbVe_vs_id.PopupWidthSameAsControlWidth = true;
      this.cmbVe_vs_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbVe_vs_id.Properties.Buttons"))))});
      this.cmbVe_vs_id.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cmbVe_vs_id.Properties.Columns"), resources.GetString("cmbVe_vs_id.Properties.Columns1"))});
      this.cmbVe_vs_id.Properties.DropDownRows = 3;
      this.cmbVe_vs_id.Properties.NullText = resources.GetString("cmbVe_vs_id.Properties.NullText");
      this.cmbVe_vs_id.Properties.PopupSizeable = false;
      this.cmbVe_vs_id.Properties.ShowFooter = false;
      this.cmbVe_vs_id.Properties.ShowHeader = false;
      // 
      // sleVe_statusdatum
      // 
      this.sleVe_statusdatum.BindByName = true;
      resources.ApplyResources(this.sleVe_statusdatum, "sleVe_statusdatum");
      this.sleVe_statusdatum.Name = "sleVe_statusdatum";
      this.sleVe_statusdatum.OurReadOnly = true;
      this.sleVe_statusdatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleVe_statusdatum.Properties.Buttons"))), resources.GetString("sleVe_statusdatum.Properties.Buttons1"), ((int)(resources.GetObject("sleVe_statusdatum.Properties.Buttons2"))), ((bool)(resources.GetObject("sleVe_statusdatum.Properties.Buttons3"))), ((bool)(resources.GetObject("sleVe_statusdatum.Properties.Buttons4"))), ((bool)(resources.GetObject("sleVe_statusdatum.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("sleVe_statusdatum.Properties.Buttons6"), resources.GetObject("sleVe_statusdatum.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("sleVe_statusdatum.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("sleVe_statusdatum.Properties.Buttons9"))))});
      this.sleVe_statusdatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.sleVe_statusdatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
      this.sleVe_statusdatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.sleVe_statusdatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
      this.sleVe_statusdatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.sleVe_statusdatum.Properties.Mask.EditMask = resources.GetString("sleVe_statusdatum.Properties.Mask.EditMask");
      this.sleVe_statusdatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleVe_statusdatum.Properties.Mask.MaskType")));
      this.sleVe_statusdatum.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
      this.sleVe_statusdatum.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
      this.sleVe_statusdatum.Properties.ReadOnly = true;
      this.sleVe_statusdatum.Properties.ShowWeekNumbers = true;
      // 
      // FormVerloopEdit
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.sleVe_statusdatum);
      this.Controls.Add(this.cmbVe_vs_id);
      this.Controls.Add(this.sleUs_naam);
      this.Controls.Add(this.lnkNewUzkOpmerk);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.psbCancel);
      this.Controls.Add(this.psbOk);
      this.Name = "FormVerloopEdit";
      this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUs_naam.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUs_naam)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbVe_vs_id.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbVe_vs_id)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleVe_statusdatum.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleVe_statusdatum.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleVe_statusdatum)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    public int Uk_id
    {
      // Each of these eight setters resets the other seven ids to -1, so the last one called wins:
      // setting Au_id = 5 and then Uk_id = 3 leaves uk_id 3 and au_id -1.
      set { uk_id = value; au_id = -1; ac_id = -1; ui_id = -1; bm_id = -1; kl_id = -1; ca_id = -1; gd_id = -1; }
    }
    public int Au_id
    {
      set { uk_id = -1; au_id = value; ac_id = -1; ui_id = -1; bm_id = -1; kl_id = -1; ca_id = -1; gd_id = -1; }
    }
    public int Ac_id
    {
      set { uk_id = -1; au_id = -1; ac_id = value; ui_id = -1; bm_id = -1; kl_id = -1; ca_id = -1; gd_id = -1; }
    }
    public int Ui_id
    {
      set { uk_id = -1; au_id = -1; ac_id = -1; ui_id = value; bm_id = -1; kl_id = -1; ca_id = -1; gd_id = -1; }
    }
    public int Bm_id
    {
      set { uk_id = -1; au_id = -1; ac_id = -1; ui_id = -1; bm_id = value; kl_id = -1; ca_id = -1; gd_id = -1; }
    }
    public int Kl_id
    {
      set { uk_id = -1; au_id = -1; ac_id = -1; ui_id = -1; bm_id = -1; kl_id = value; ca_id = -1; gd_id = -1; }
    }
    public int Ca_id
    {
      set { uk_id = -1; au_id = -1; ac_id = -1; ui_id = -1; bm_id = -1; kl_id = -1; ca_id = value; gd_id = -1; }
    }
    public int Gd_id
    {
      set { uk_id = -1; au_id = -1; ac_id = -1; ui_id = -1; bm_id = -1; kl_id = -1; ca_id = -1; gd_id = value; }
    }
    /// <summary>
    /// These three values are copied only into a newly created model and are ignored when MainId
    /// loads an existing record.
    /// </summary>
    public int Vt_id { set { this.vt_id = value; } }
    public DateTime? Ve_datum { set { ve_datum = value; } }
    public int? Ve_integer { set { ve_integer = value; } }


    private async void psbOk_Click(object sender, EventArgs e)
    {
      await Ok();
    }

    private async void psbCancel_Click(object sender, EventArgs e)
    {
      await Cancel();
    }

    private async Task BeforeShow(object sender, EventArgs e)
    {
      // A MainId of 0 or less builds a new model, and in that case the id setters decide which
      // link field is filled.
      if (this.MainId > 0)
      {
        // get model and set controls.
        model = await this.repo.GetItem(this.MainId);
      }
      else
      {
        // MainId = -1, add new model
        model = new VerloopModel();
        model.ve_vt_id = vt_id;
        model.ve_datum = ve_datum;
        model.ve_integer = ve_integer;
        // New records start with status id 1, today's date without the time, and the current user.
        model.ve_vs_id = 1;
        model.ve_statusdatum = DateTime.Now.Date;
        model.ve_us_id = AppClass.Instance.UserId;
        model.us_naam = AppClass.Instance.UserNaam;

        // Only the first id above -1 is written, checked in the order shown. Because the setters
        // clear each other, at most one can qualify. If none was set, the new record gets no link
        // id.
        if (uk_id > -1) model.ve_uk_id = uk_id;
        else if (au_id > -1) model.ve_au_id = au_id;
        else if (ac_id > -1) model.ve_ac_id = ac_id;
        else if (ui_id > -1) model.ve_ui_id = ui_id;
        else if (bm_id > -1) model.ve_bm_id = bm_id;
        else if (kl_id > -1) model.ve_kl_id = kl_id;
        else if (ca_id > -1) model.ve_ca_id = ca_id;
        else if (gd_id > -1) model.ve_gd_id = gd_id;
      }

      // The save handler closes over the same model and repo, so the bindings below edit the very
      // object that gets saved.
      this.EditController = new SoltaZa.EditController(model);

      this.EditController.SaveAsync += async (saveSender, saveEvents) =>
      {
        await this.EditController.GenericSaveToRepoAsync<VerloopModel, IVerloopRepo>(model, this.repo, saveEvents);
      };

      this.EditController.ValidateAsync += this.EditControllerValidate;

      {
        // Joins
        var li = this.cmbVe_vs_id.Properties;

        // The status list is loaded before the binding, so that ve_vs_id can be matched against
        // the vs_id values in the list.
        li.DataSource = await AppClass.Instance.AppLists.GetVerloopStatusList();
        li.ValueMember = VerloopStatusModel.PropertyNames.vs_id;
        li.DisplayMember = "vs_oms";
      }

      // Binding controls to model
      this.cmbVe_vs_id.DataBindings.Add(WelveVio.OurLookUpEdit.Props.EditValue, model, VerloopModel.PropertyNames.ve_vs_id, true, DataSourceUpdateMode.OnPropertyChanged, null);

      // Form caption
      if (this.IsAppend) this.Text = SoltaZa.StringFactory.Invoeren(SoltaZaStrings.StatusSignalering.FirstCharToLower());
      else this.Text = SoltaZa.StringFactory.Wijzigen(SoltaZaStrings.StatusSignalering.FirstCharToLower());

      // Hiding the link here keeps lnkNewUzkOpmerk_LinkClicked from reading ve_uk_id.Value when it
      // has no value.
      if (model.ve_uk_id.HasValue == false)
      {
        lnkNewUzkOpmerk.Visible = false;
      }

      WelveVio.UserPerm up = new WelveVio.UserPerm();

      // The link also depends on the edit permission of the FORMUZK key, which is separate from
      // this form's own permission key.
      var upi = up.GetItem("FORMUZK");
      if (!upi.Edit) this.lnkNewUzkOpmerk.Enabled = false;
    }


    private Task EditControllerValidate(object sender, CancelEventArgs e)
    {
      bool success = true;

      // The status date and user are restamped only when the status changed during this edit.
      // Other changes keep the stored values.
      if (this.EditController.PropertyIsChanged(VerloopModel.PropertyNames.ve_vs_id))
      {
        model.ve_statusdatum = DateTime.Now.Date;
        model.ve_us_id = AppClass.Instance.UserId;
      }

      if (!success) e.Cancel = true;

      // The method does no asynchronous work, so it returns a completed task.
      return Task.FromResult<object>(null);
    }

    private async void lnkNewUzkOpmerk_LinkClicked(object sender, EventArgs e)
    {
      FormUzkOpmerkEdit newForm = new FormUzkOpmerkEdit();
      newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);

      newForm.MainId = -1; // add new
      // This relies on the link being visible only when ve_uk_id has a value.
      newForm.uo_uk_id = model.ve_uk_id.Value; // add uk_id to new uzk opmerking

      await newForm.Show();
    }
  }
}
