using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WelveVio;

namespace Regelneef
{
  partial class FormWerkBriefGenerator
  {
    #region Members
    /// <summary>
    ///   Required Code
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    #endregion //Members
    #region Constructor

    /// <summary>
    ///   Clean Up any Resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion //Constructor

    #region Windows Form Designer generated code

    /// <summary>
    ///   Required method for Designer Support - do not modify
    ///   the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWerkBriefGenerator));
      this.psbStart = new WelveVio.OurButton();
      this.sleUren = new WelveVio.OurTextEditNum();
      this.psbClose = new WelveVio.OurButton();
      this.lblPlaatsingCount = new DevExpress.XtraEditors.LabelControl();
      this.lblUren = new DevExpress.XtraEditors.LabelControl();
      this.chbWeekendZaterdag = new WelveVio.OurCheckBox();
      this.lblWeekend = new DevExpress.XtraEditors.LabelControl();
      this.chbWeekendZondag = new WelveVio.OurCheckBox();
      this.lblWeeknr = new DevExpress.XtraEditors.LabelControl();
      this.rdbUrenViaDagplanning = new WelveVio.OurCheckBox();
      this.rdbUrenVast = new WelveVio.OurCheckBox();
      this.rdbUrenCopy = new WelveVio.OurCheckBox();
      this.label1 = new DevExpress.XtraEditors.LabelControl();
      this.psbUrenCopySelect = new WelveVio.OurButton();
      this.lblUrenCopyInfo = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.psbStart)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUren)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUren.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbWeekendZaterdag.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbWeekendZondag.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdbUrenViaDagplanning.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdbUrenVast.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdbUrenCopy.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbUrenCopySelect)).BeginInit();
      this.SuspendLayout();
      // 
      // psbStart
      // 
      resources.ApplyResources(this.psbStart, "psbStart");
      this.psbStart.Name = "psbStart";
      this.psbStart.Click += new System.EventHandler(this.psbStart_Click);
      // 
      // sleUren
      // 
      this.sleUren.BindByName = true;
      resources.ApplyResources(this.sleUren, "sleUren");
      this.sleUren.EmptyIsNull = false;
      this.sleUren.Name = "sleUren";
      this.sleUren.Properties.AutoHeight = ((bool)(resources.GetObject("sleUren.Properties.AutoHeight")));
      this.sleUren.Properties.Mask.EditMask = resources.GetString("sleUren.Properties.Mask.EditMask");
      this.sleUren.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleUren.Properties.Mask.MaskType")));
      this.sleUren.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleUren.Properties.Mask.UseMaskAsDisplayFormat")));
      this.sleUren.ZeroIsNull = false;
      // 
      // psbClose
      // 
      resources.ApplyResources(this.psbClose, "psbClose");
      this.psbClose.Name = "psbClose";
      this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
      // 
      // lblPlaatsingCount
      // 
      this.lblPlaatsingCount.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPlaatsingCount.Appearance.Font")));
      this.lblPlaatsingCount.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.lblPlaatsingCount, "lblPlaatsingCount");
      this.lblPlaatsingCount.Name = "lblPlaatsingCount";
      // 
      // lblUren
      // 
      resources.ApplyResources(this.lblUren, "lblUren");
      this.lblUren.Name = "lblUren";
      // 
      // chbWeekendZaterdag
      // 
      this.chbWeekendZaterdag.BindByName = true;
      resources.ApplyResources(this.chbWeekendZaterdag, "chbWeekendZaterdag");
      this.chbWeekendZaterdag.Name = "chbWeekendZaterdag";
      this.chbWeekendZaterdag.Properties.Caption = resources.GetString("chbWeekendZaterdag.Properties.Caption");
      // 
      // lblWeekend
      // 
      resources.ApplyResources(this.lblWeekend, "lblWeekend");
      this.lblWeekend.Name = "lblWeekend";
      // 
      // chbWeekendZondag
      // 
      this.chbWeekendZondag.BindByName = true;
      resources.ApplyResources(this.chbWeekendZondag, "chbWeekendZondag");
      this.chbWeekendZondag.Name = "chbWeekendZondag";
      this.chbWeekendZondag.Properties.Caption = resources.GetString("chbWeekendZondag.Properties.Caption");
      // 
      // lblWeeknr
      // 
      this.lblWeeknr.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblWeeknr.Appearance.Font")));
      this.lblWeeknr.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.lblWeeknr, "lblWeeknr");
      this.lblWeeknr.Name = "lblWeeknr";
      // 
      // rdbUrenViaDagplanning
      // 
      this.rdbUrenViaDagplanning.BindByName = false;
      resources.ApplyResources(this.rdbUrenViaDagplanning, "rdbUrenViaDagplanning");
      this.rdbUrenViaDagplanning.Name = "rdbUrenViaDagplanning";
      this.rdbUrenViaDagplanning.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdbUrenViaDagplanning.Properties.Appearance.Font")));
      this.rdbUrenViaDagplanning.Properties.Appearance.Options.UseFont = true;
      this.rdbUrenViaDagplanning.Properties.Caption = resources.GetString("rdbUrenViaDagplanning.Properties.Caption");
      this.rdbUrenViaDagplanning.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
      this.rdbUrenViaDagplanning.Properties.RadioGroupIndex = 2;
      this.rdbUrenViaDagplanning.CheckedChanged += new System.EventHandler(this.rdbDagenViaPlaatsing_CheckedChanged);
      // 
      // rdbUrenVast
      // 
      this.rdbUrenVast.BindByName = false;
      resources.ApplyResources(this.rdbUrenVast, "rdbUrenVast");
      this.rdbUrenVast.Name = "rdbUrenVast";
      this.rdbUrenVast.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdbUrenVast.Properties.Appearance.Font")));
      this.rdbUrenVast.Properties.Appearance.Options.UseFont = true;
      this.rdbUrenVast.Properties.Caption = resources.GetString("rdbUrenVast.Properties.Caption");
      this.rdbUrenVast.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
      this.rdbUrenVast.Properties.RadioGroupIndex = 2;
      this.rdbUrenVast.TabStop = false;
      this.rdbUrenVast.CheckedChanged += new System.EventHandler(this.rdbDagenViaPlaatsing_CheckedChanged);
      // 
      // rdbUrenCopy
      // 
      this.rdbUrenCopy.BindByName = false;
      resources.ApplyResources(this.rdbUrenCopy, "rdbUrenCopy");
      this.rdbUrenCopy.Name = "rdbUrenCopy";
      this.rdbUrenCopy.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdbUrenCopy.Properties.Appearance.Font")));
      this.rdbUrenCopy.Properties.Appearance.Options.UseFont = true;
      this.rdbUrenCopy.Properties.Caption = resources.GetString("rdbUrenCopy.Properties.Caption");
      this.rdbUrenCopy.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
      this.rdbUrenCopy.Properties.RadioGroupIndex = 2;
      this.rdbUrenCopy.TabStop = false;
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // psbUrenCopySelect
      // 
      resources.ApplyResources(this.psbUrenCopySelect, "psbUrenCopySelect");
      this.psbUrenCopySelect.Name = "psbUrenCopySelect";
      this.psbUrenCopySelect.Click += new System.EventHandler(this.psbUrenCopySelect_ClickAsync);
      // 
      // lblUrenCopyInfo
      // 
      resources.ApplyResources(this.lblUrenCopyInfo, "lblUrenCopyInfo");
      this.lblUrenCopyInfo.Name = "lblUrenCopyInfo";
      // 
      // FormWerkBriefGenerator
      // 
      this.AcceptButton = this.psbStart;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.lblUrenCopyInfo);
      this.Controls.Add(this.psbUrenCopySelect);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.rdbUrenCopy);
      this.Controls.Add(this.rdbUrenVast);
      this.Controls.Add(this.rdbUrenViaDagplanning);
      this.Controls.Add(this.lblWeeknr);
      this.Controls.Add(this.chbWeekendZondag);
      this.Controls.Add(this.lblWeekend);
      this.Controls.Add(this.lblUren);
      this.Controls.Add(this.lblPlaatsingCount);
      this.Controls.Add(this.psbClose);
      this.Controls.Add(this.sleUren);
      this.Controls.Add(this.chbWeekendZaterdag);
      this.Controls.Add(this.psbStart);
      this.Name = "FormWerkBriefGenerator";
      this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
      this.OurAfterShow += new WelveVio.FormBase2.OurAfterShowEventHandler(this.FormPlaatsingWeekGenerator_OurAfterShow);
      ((System.ComponentModel.ISupportInitialize)(this.psbStart)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUren.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUren)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbWeekendZaterdag.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbWeekendZondag.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdbUrenViaDagplanning.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdbUrenVast.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdbUrenCopy.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbUrenCopySelect)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    #endregion
    }
    #region Variables

    private OurButton psbStart;
    private OurTextEditNum sleUren;
    private OurButton psbClose;
    private DevExpress.XtraEditors.LabelControl lblPlaatsingCount;
    private DevExpress.XtraEditors.LabelControl lblUren;
    private OurCheckBox chbWeekendZaterdag;
    private DevExpress.XtraEditors.LabelControl lblWeekend;
    private OurCheckBox chbWeekendZondag;
    private DevExpress.XtraEditors.LabelControl lblWeeknr;
    private OurCheckBox rdbUrenViaDagplanning;
    private OurCheckBox rdbUrenVast;
    private OurCheckBox rdbUrenCopy;
    private DevExpress.XtraEditors.LabelControl label1;
    private OurButton psbUrenCopySelect;
    private DevExpress.XtraEditors.LabelControl lblUrenCopyInfo;

    #endregion //Variables
  }
}
