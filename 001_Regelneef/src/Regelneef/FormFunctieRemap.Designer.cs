namespace Regelneef
{
  partial class FormFunctieRemap
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFunctieRemap));
      label4 = new DevExpress.XtraEditors.LabelControl();
      sleFu_omsVan = new WelveVio.OurTextEdit();
      label1 = new DevExpress.XtraEditors.LabelControl();
      psbCancel = new WelveVio.OurButton();
      psbOk = new WelveVio.OurButton();
      groupBox1 = new DevExpress.XtraEditors.GroupControl();
      sleFg_omsVan = new WelveVio.OurTextEdit();
      groupControl1 = new DevExpress.XtraEditors.GroupControl();
      slbFu_omsNaar = new WelveVio.OurButtonEdit();
      sleFg_omsNaar = new WelveVio.OurTextEdit();
      label2 = new DevExpress.XtraEditors.LabelControl();
      label3 = new DevExpress.XtraEditors.LabelControl();
      label5 = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)sleFu_omsVan).BeginInit();
      ((System.ComponentModel.ISupportInitialize)sleFu_omsVan.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)psbCancel).BeginInit();
      ((System.ComponentModel.ISupportInitialize)psbOk).BeginInit();
      ((System.ComponentModel.ISupportInitialize)groupBox1).BeginInit();
      groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)sleFg_omsVan).BeginInit();
      ((System.ComponentModel.ISupportInitialize)sleFg_omsVan.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
      groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)slbFu_omsNaar).BeginInit();
      ((System.ComponentModel.ISupportInitialize)slbFu_omsNaar.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)sleFg_omsNaar).BeginInit();
      ((System.ComponentModel.ISupportInitialize)sleFg_omsNaar.Properties).BeginInit();
      SuspendLayout();
      // 
      // label4
      // 
      resources.ApplyResources(label4, "label4");
      label4.Name = "label4";
      // 
      // sleFu_omsVan
      // 
      sleFu_omsVan.BindByName = true;
      resources.ApplyResources(sleFu_omsVan, "sleFu_omsVan");
      sleFu_omsVan.Name = "sleFu_omsVan";
      sleFu_omsVan.Properties.AutoHeight = (bool)resources.GetObject("sleFu_omsVan.Properties.AutoHeight");
      sleFu_omsVan.Properties.ReadOnly = true;
      // 
      // label1
      // 
      resources.ApplyResources(label1, "label1");
      label1.Name = "label1";
      // 
      // psbCancel
      // 
      resources.ApplyResources(psbCancel, "psbCancel");
      psbCancel.Name = "psbCancel";
      psbCancel.Click += psbCancel_Click;
      // 
      // psbOk
      // 
      resources.ApplyResources(psbOk, "psbOk");
      psbOk.Name = "psbOk";
      psbOk.Click += psbOk_Click;
      // 
      // groupBox1
      // 
      groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
      groupBox1.Controls.Add(sleFg_omsVan);
      groupBox1.Controls.Add(label1);
      groupBox1.Controls.Add(label4);
      groupBox1.Controls.Add(sleFu_omsVan);
      resources.ApplyResources(groupBox1, "groupBox1");
      groupBox1.Name = "groupBox1";
      // 
      // sleFg_omsVan
      // 
      sleFg_omsVan.BindByName = true;
      resources.ApplyResources(sleFg_omsVan, "sleFg_omsVan");
      sleFg_omsVan.Name = "sleFg_omsVan";
      sleFg_omsVan.Properties.AutoHeight = (bool)resources.GetObject("sleFg_omsVan.Properties.AutoHeight");
      sleFg_omsVan.Properties.ReadOnly = true;
      // 
      // groupControl1
      // 
      groupControl1.CaptionLocation = DevExpress.Utils.Locations.Left;
      groupControl1.Controls.Add(slbFu_omsNaar);
      groupControl1.Controls.Add(sleFg_omsNaar);
      groupControl1.Controls.Add(label2);
      groupControl1.Controls.Add(label3);
      resources.ApplyResources(groupControl1, "groupControl1");
      groupControl1.Name = "groupControl1";
      // 
      // slbFu_omsNaar
      // 
      slbFu_omsNaar.BindByName = true;
      slbFu_omsNaar.InlineDeleteKeyEnabled = true;
      resources.ApplyResources(slbFu_omsNaar, "slbFu_omsNaar");
      slbFu_omsNaar.Name = "slbFu_omsNaar";
      slbFu_omsNaar.OurReadOnly = true;
      slbFu_omsNaar.Properties.AutoHeight = (bool)resources.GetObject("slbFu_omsNaar.Properties.AutoHeight");
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
      editorButtonImageOptions1.EnableTransparency = false;
      slbFu_omsNaar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbFu_omsNaar.Properties.Buttons"), resources.GetString("slbFu_omsNaar.Properties.Buttons1"), (int)resources.GetObject("slbFu_omsNaar.Properties.Buttons2"), (bool)resources.GetObject("slbFu_omsNaar.Properties.Buttons3"), (bool)resources.GetObject("slbFu_omsNaar.Properties.Buttons4"), (bool)resources.GetObject("slbFu_omsNaar.Properties.Buttons5"), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbFu_omsNaar.Properties.Buttons6"), resources.GetObject("slbFu_omsNaar.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbFu_omsNaar.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbFu_omsNaar.Properties.Buttons9")) });
      slbFu_omsNaar.Properties.ReadOnly = true;
      slbFu_omsNaar.SelectedId = -1;
      slbFu_omsNaar.SelectedIdList = "";
      slbFu_omsNaar.ButtonClick += slbFu_omsNaar_ButtonClick;
      // 
      // sleFg_omsNaar
      // 
      sleFg_omsNaar.BindByName = true;
      resources.ApplyResources(sleFg_omsNaar, "sleFg_omsNaar");
      sleFg_omsNaar.Name = "sleFg_omsNaar";
      sleFg_omsNaar.Properties.AutoHeight = (bool)resources.GetObject("sleFg_omsNaar.Properties.AutoHeight");
      sleFg_omsNaar.Properties.ReadOnly = true;
      // 
      // label2
      // 
      resources.ApplyResources(label2, "label2");
      label2.Name = "label2";
      // 
      // label3
      // 
      resources.ApplyResources(label3, "label3");
      label3.Name = "label3";
      // 
      // label5
      // 
      resources.ApplyResources(label5, "label5");
      label5.Name = "label5";
      // 
      // FormFunctieRemap
      // 
      resources.ApplyResources(this, "$this");
      Controls.Add(label5);
      Controls.Add(groupControl1);
      Controls.Add(groupBox1);
      Controls.Add(psbCancel);
      Controls.Add(psbOk);
      Name = "FormFunctieRemap";
      OurBeforeShow += BeforeShow;
      ((System.ComponentModel.ISupportInitialize)sleFu_omsVan.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)sleFu_omsVan).EndInit();
      ((System.ComponentModel.ISupportInitialize)psbCancel).EndInit();
      ((System.ComponentModel.ISupportInitialize)psbOk).EndInit();
      ((System.ComponentModel.ISupportInitialize)groupBox1).EndInit();
      groupBox1.ResumeLayout(false);
      groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)sleFg_omsVan.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)sleFg_omsVan).EndInit();
      ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
      groupControl1.ResumeLayout(false);
      groupControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)slbFu_omsNaar.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)slbFu_omsNaar).EndInit();
      ((System.ComponentModel.ISupportInitialize)sleFg_omsNaar.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)sleFg_omsNaar).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion

    private DevExpress.XtraEditors.LabelControl label4;
    private WelveVio.OurTextEdit sleFu_omsVan;
    private DevExpress.XtraEditors.LabelControl label1;
    private WelveVio.OurButton psbCancel;
    private WelveVio.OurButton psbOk;
    private DevExpress.XtraEditors.GroupControl groupBox1;
    private WelveVio.OurTextEdit sleFg_omsVan;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraEditors.LabelControl label2;
    private DevExpress.XtraEditors.LabelControl label3;
    private DevExpress.XtraEditors.LabelControl label5;
    private WelveVio.OurTextEdit sleFg_omsNaar;
    private WelveVio.OurButtonEdit slbFu_omsNaar;
  }
}
