namespace Regelneef
{
  partial class FormUzkErvaringEdit
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkErvaringEdit));
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
      this.psbOk = new WelveVio.OurButton();
      this.psbCancel = new WelveVio.OurButton();
      this.lblUe_plaats = new DevExpress.XtraEditors.LabelControl();
      this.lblUe_bedrijf = new DevExpress.XtraEditors.LabelControl();
      this.lblUe_periode = new DevExpress.XtraEditors.LabelControl();
      this.lblFunctie = new DevExpress.XtraEditors.LabelControl();
      this.sleUe_bedrijf = new WelveVio.OurTextEdit();
      this.sleUe_plaats = new WelveVio.OurTextEdit();
      this.sleUe_periode = new WelveVio.OurTextEdit();
      this.sleUe_altfunctie = new WelveVio.OurTextEdit();
      this.rdbTabelfunctie = new System.Windows.Forms.RadioButton();
      this.rdbAltfunctie = new System.Windows.Forms.RadioButton();
      this.slbFu_oms = new WelveVio.OurButtonEdit();
      this.lblUe_referentie = new DevExpress.XtraEditors.LabelControl();
      this.lblUe_werk = new DevExpress.XtraEditors.LabelControl();
      this.sleUe_werk = new WelveVio.OurMemoEdit();
      this.sleUe_referentie = new WelveVio.OurTextEdit();
      this.sleUe_redenvertrek = new WelveVio.OurTextEdit();
      this.lblUe_redenvertrek = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_bedrijf.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_bedrijf)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_plaats.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_plaats)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_periode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_periode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_altfunctie.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_altfunctie)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbFu_oms.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbFu_oms)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_werk.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_werk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_referentie.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_referentie)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_redenvertrek.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_redenvertrek)).BeginInit();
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
      // lblUe_plaats
      // 
      resources.ApplyResources(this.lblUe_plaats, "lblUe_plaats");
      this.lblUe_plaats.Name = "lblUe_plaats";
      // 
      // lblUe_bedrijf
      // 
      resources.ApplyResources(this.lblUe_bedrijf, "lblUe_bedrijf");
      this.lblUe_bedrijf.Name = "lblUe_bedrijf";
      // 
      // lblUe_periode
      // 
      resources.ApplyResources(this.lblUe_periode, "lblUe_periode");
      this.lblUe_periode.Name = "lblUe_periode";
      // 
      // lblFunctie
      // 
      resources.ApplyResources(this.lblFunctie, "lblFunctie");
      this.lblFunctie.Name = "lblFunctie";
      // 
      // sleUe_bedrijf
      // 
      this.sleUe_bedrijf.BindByName = true;
      resources.ApplyResources(this.sleUe_bedrijf, "sleUe_bedrijf");
      this.sleUe_bedrijf.Name = "sleUe_bedrijf";
      this.sleUe_bedrijf.Properties.AutoHeight = ((bool)(resources.GetObject("sleUe_bedrijf.Properties.AutoHeight")));
      // 
      // sleUe_plaats
      // 
      this.sleUe_plaats.BindByName = true;
      resources.ApplyResources(this.sleUe_plaats, "sleUe_plaats");
      this.sleUe_plaats.Name = "sleUe_plaats";
      this.sleUe_plaats.Properties.AutoHeight = ((bool)(resources.GetObject("sleUe_plaats.Properties.AutoHeight")));
      this.sleUe_plaats.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      // 
      // sleUe_periode
      // 
      this.sleUe_periode.BindByName = true;
      resources.ApplyResources(this.sleUe_periode, "sleUe_periode");
      this.sleUe_periode.Name = "sleUe_periode";
      this.sleUe_periode.Properties.AutoHeight = ((bool)(resources.GetObject("sleUe_periode.Properties.AutoHeight")));
      // 
      // sleUe_altfunctie
      // 
      this.sleUe_altfunctie.BindByName = true;
      resources.ApplyResources(this.sleUe_altfunctie, "sleUe_altfunctie");
      this.sleUe_altfunctie.Name = "sleUe_altfunctie";
      this.sleUe_altfunctie.Properties.AutoHeight = ((bool)(resources.GetObject("sleUe_altfunctie.Properties.AutoHeight")));
      // 
      // rdbTabelfunctie
      // 
      resources.ApplyResources(this.rdbTabelfunctie, "rdbTabelfunctie");
      this.rdbTabelfunctie.Name = "rdbTabelfunctie";
      this.rdbTabelfunctie.CheckedChanged += new System.EventHandler(this.RadioCheckedChanged);
      // 
      // rdbAltfunctie
      // 
      resources.ApplyResources(this.rdbAltfunctie, "rdbAltfunctie");
      this.rdbAltfunctie.Name = "rdbAltfunctie";
      this.rdbAltfunctie.CheckedChanged += new System.EventHandler(this.RadioCheckedChanged);
      // 
      // slbFu_oms
      // 
      this.slbFu_oms.BindByName = true;
      this.slbFu_oms.InlineDeleteKeyEnabled = true;
      resources.ApplyResources(this.slbFu_oms, "slbFu_oms");
      this.slbFu_oms.Name = "slbFu_oms";
      this.slbFu_oms.OurReadOnly = true;
      this.slbFu_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbFu_oms.Properties.AutoHeight")));
      editorButtonImageOptions1.EnableTransparency = false;
      this.slbFu_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbFu_oms.Properties.Buttons"))), resources.GetString("slbFu_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbFu_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbFu_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbFu_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbFu_oms.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("slbFu_oms.Properties.Buttons6"), resources.GetObject("slbFu_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbFu_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbFu_oms.Properties.Buttons9"))))});
      this.slbFu_oms.Properties.ReadOnly = true;
      this.slbFu_oms.SelectedId = -1;
      this.slbFu_oms.SelectedIdList = "";
      this.slbFu_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbFu_oms_ButtonClick);
      // 
      // lblUe_referentie
      // 
      resources.ApplyResources(this.lblUe_referentie, "lblUe_referentie");
      this.lblUe_referentie.Name = "lblUe_referentie";
      // 
      // lblUe_werk
      // 
      resources.ApplyResources(this.lblUe_werk, "lblUe_werk");
      this.lblUe_werk.Name = "lblUe_werk";
      // 
      // sleUe_werk
      // 
      resources.ApplyResources(this.sleUe_werk, "sleUe_werk");
      this.sleUe_werk.BindByName = true;
      this.sleUe_werk.Name = "sleUe_werk";
      // 
      // sleUe_referentie
      // 
      resources.ApplyResources(this.sleUe_referentie, "sleUe_referentie");
      this.sleUe_referentie.BindByName = true;
      this.sleUe_referentie.Name = "sleUe_referentie";
      this.sleUe_referentie.Properties.AutoHeight = ((bool)(resources.GetObject("sleUe_referentie.Properties.AutoHeight")));
      // 
      // sleUe_redenvertrek
      // 
      resources.ApplyResources(this.sleUe_redenvertrek, "sleUe_redenvertrek");
      this.sleUe_redenvertrek.BindByName = true;
      this.sleUe_redenvertrek.Name = "sleUe_redenvertrek";
      this.sleUe_redenvertrek.Properties.AutoHeight = ((bool)(resources.GetObject("sleUe_redenvertrek.Properties.AutoHeight")));
      // 
      // lblUe_redenvertrek
      // 
      resources.ApplyResources(this.lblUe_redenvertrek, "lblUe_redenvertrek");
      this.lblUe_redenvertrek.Name = "lblUe_redenvertrek";
      // 
      // FormUzkErvaringEdit
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.sleUe_redenvertrek);
      this.Controls.Add(this.sleUe_referentie);
      this.Controls.Add(this.sleUe_werk);
      this.Controls.Add(this.sleUe_altfunctie);
      this.Controls.Add(this.sleUe_periode);
      this.Controls.Add(this.sleUe_plaats);
      this.Controls.Add(this.sleUe_bedrijf);
      this.Controls.Add(this.lblUe_redenvertrek);
      this.Controls.Add(this.lblUe_referentie);
      this.Controls.Add(this.lblUe_werk);
      this.Controls.Add(this.slbFu_oms);
      this.Controls.Add(this.rdbAltfunctie);
      this.Controls.Add(this.rdbTabelfunctie);
      this.Controls.Add(this.lblUe_periode);
      this.Controls.Add(this.lblFunctie);
      this.Controls.Add(this.lblUe_bedrijf);
      this.Controls.Add(this.lblUe_plaats);
      this.Controls.Add(this.psbCancel);
      this.Controls.Add(this.psbOk);
      this.Name = "FormUzkErvaringEdit";
      this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_bedrijf.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_bedrijf)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_plaats.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_plaats)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_periode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_periode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_altfunctie.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_altfunctie)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbFu_oms.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.slbFu_oms)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_werk.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_werk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_referentie.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_referentie)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_redenvertrek.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUe_redenvertrek)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private WelveVio.OurButton psbOk;
    private DevExpress.XtraEditors.LabelControl lblUe_plaats;
    private DevExpress.XtraEditors.LabelControl lblUe_bedrijf;
    private DevExpress.XtraEditors.LabelControl lblUe_periode;
    private DevExpress.XtraEditors.LabelControl lblFunctie;
    private System.Windows.Forms.RadioButton rdbTabelfunctie;
    private System.Windows.Forms.RadioButton rdbAltfunctie;
    private WelveVio.OurButtonEdit slbFu_oms;
    private WelveVio.OurTextEdit sleUe_bedrijf;
    private WelveVio.OurTextEdit sleUe_plaats;
    private WelveVio.OurTextEdit sleUe_periode;
    private WelveVio.OurTextEdit sleUe_altfunctie;
    private DevExpress.XtraEditors.LabelControl lblUe_referentie;
    private DevExpress.XtraEditors.LabelControl lblUe_werk;
    private WelveVio.OurMemoEdit sleUe_werk;
    private WelveVio.OurTextEdit sleUe_referentie;
    private WelveVio.OurTextEdit sleUe_redenvertrek;
    private DevExpress.XtraEditors.LabelControl lblUe_redenvertrek;
    private WelveVio.OurButton psbCancel;

  }
}
