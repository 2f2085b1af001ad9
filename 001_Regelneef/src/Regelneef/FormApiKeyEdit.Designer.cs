namespace Regelneef
{
   partial class FormApiKeyEdit
   {
      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormApiKeyEdit));
         this.lblName = new DevExpress.XtraEditors.LabelControl();
         this.sleName = new WelveVio.OurTextEdit();
         this.lblRights = new DevExpress.XtraEditors.LabelControl();
         this.chbRead = new WelveVio.OurCheckBox();
         this.chbWrite = new WelveVio.OurCheckBox();
         this.chbImportInbox = new WelveVio.OurCheckBox();
         this.chbEnabled = new WelveVio.OurCheckBox();
         this.lblInfo = new DevExpress.XtraEditors.LabelControl();
         this.lblInfoIcon = new DevExpress.XtraEditors.LabelControl();
         this.psbOk = new WelveVio.OurButton();
         this.psbCancel = new WelveVio.OurButton();
         this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
         ((System.ComponentModel.ISupportInitialize)(this.sleName)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.sleName.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chbRead.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chbWrite.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chbImportInbox.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chbEnabled.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
         this.SuspendLayout();
         // 
         // lblName
         // 
         resources.ApplyResources(this.lblName, "lblName");
         this.lblName.Name = "lblName";
         // 
         // sleName
         // 
         this.sleName.BindByName = false;
         resources.ApplyResources(this.sleName, "sleName");
         this.sleName.Name = "sleName";
         this.sleName.Properties.AutoHeight = ((bool)(resources.GetObject("sleName.Properties.AutoHeight")));
         this.sleName.Properties.MaxLength = 100;
         // 
         // lblRights
         // 
         resources.ApplyResources(this.lblRights, "lblRights");
         this.lblRights.Name = "lblRights";
         // 
         // chbRead
         // 
         this.chbRead.BindByName = false;
         resources.ApplyResources(this.chbRead, "chbRead");
         this.chbRead.Name = "chbRead";
         this.chbRead.Properties.Caption = ((string)(resources.GetString("chbRead.Properties.Caption")));
         // 
         // chbWrite
         // 
         this.chbWrite.BindByName = false;
         resources.ApplyResources(this.chbWrite, "chbWrite");
         this.chbWrite.Name = "chbWrite";
         this.chbWrite.Properties.Caption = ((string)(resources.GetString("chbWrite.Properties.Caption")));
         // 
         // chbImportInbox
         // 
         this.chbImportInbox.BindByName = false;
         resources.ApplyResources(this.chbImportInbox, "chbImportInbox");
         this.chbImportInbox.Name = "chbImportInbox";
         this.chbImportInbox.Properties.Caption = ((string)(resources.GetString("chbImportInbox.Properties.Caption")));
         // 
         // chbEnabled
         // 
         this.chbEnabled.BindByName = false;
         resources.ApplyResources(this.chbEnabled, "chbEnabled");
         this.chbEnabled.Name = "chbEnabled";
         this.chbEnabled.Properties.Caption = ((string)(resources.GetString("chbEnabled.Properties.Caption")));
         // 
         // lblInfo
         // 
         this.lblInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(65)))), ((int)(((byte)(85)))));
         this.lblInfo.Appearance.Options.UseForeColor = true;
         this.lblInfo.Appearance.Options.UseTextOptions = true;
         this.lblInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
         this.lblInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
         resources.ApplyResources(this.lblInfo, "lblInfo");
         this.lblInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
         this.lblInfo.Name = "lblInfo";
         // 
         // lblInfoIcon
         // 
         this.lblInfoIcon.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(245)))), ((int)(((byte)(251)))));
         this.lblInfoIcon.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInfoIcon.Appearance.Font")));
         this.lblInfoIcon.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(110)))), ((int)(((byte)(165)))));
         this.lblInfoIcon.Appearance.Options.UseBackColor = true;
         this.lblInfoIcon.Appearance.Options.UseFont = true;
         this.lblInfoIcon.Appearance.Options.UseForeColor = true;
         resources.ApplyResources(this.lblInfoIcon, "lblInfoIcon");
         this.lblInfoIcon.Name = "lblInfoIcon";
         // 
         // psbOk
         // 
         resources.ApplyResources(this.psbOk, "psbOk");
         this.psbOk.Name = "psbOk";
         this.psbOk.Click += new System.EventHandler(this.OkClick);
         // 
         // psbCancel
         // 
         resources.ApplyResources(this.psbCancel, "psbCancel");
         this.psbCancel.Name = "psbCancel";
         this.psbCancel.Click += new System.EventHandler(this.CancelClick);
         // 
         // labelControl1
         // 
         resources.ApplyResources(this.labelControl1, "labelControl1");
         this.labelControl1.Name = "labelControl1";
         // 
         // FormApiKeyEdit
         // 
         this.AcceptButton = this.psbOk;
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.labelControl1);
         this.Controls.Add(this.lblName);
         this.Controls.Add(this.sleName);
         this.Controls.Add(this.lblRights);
         this.Controls.Add(this.chbRead);
         this.Controls.Add(this.chbWrite);
         this.Controls.Add(this.chbImportInbox);
         this.Controls.Add(this.chbEnabled);
         this.Controls.Add(this.lblInfoIcon);
         this.Controls.Add(this.lblInfo);
         this.Controls.Add(this.psbOk);
         this.Controls.Add(this.psbCancel);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.IsModal = true;
         this.Name = "FormApiKeyEdit";
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KeyFormClosing);
         ((System.ComponentModel.ISupportInitialize)(this.sleName.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.sleName)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chbRead.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chbWrite.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chbImportInbox.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chbEnabled.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

      private DevExpress.XtraEditors.LabelControl lblName;
      private WelveVio.OurTextEdit sleName;
      private DevExpress.XtraEditors.LabelControl lblRights;
      private WelveVio.OurCheckBox chbRead;
      private WelveVio.OurCheckBox chbWrite;
      private WelveVio.OurCheckBox chbImportInbox;
      private WelveVio.OurCheckBox chbEnabled;
      private DevExpress.XtraEditors.LabelControl lblInfo;
      private DevExpress.XtraEditors.LabelControl lblInfoIcon;
      private WelveVio.OurButton psbOk;
      private DevExpress.XtraEditors.LabelControl labelControl1;
      private WelveVio.OurButton psbCancel;
   }
}
