namespace WelveVio
{
	partial class FormRepNew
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRepNew));
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.psbCancel = new WelveVio.OurButton();
            this.psbOk = new WelveVio.OurButton();
            this.cmbBaseRep = new WelveVio.OurLookUpEdit();
            this.cmbRepType = new WelveVio.OurLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaseRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaseRep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRepType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRepType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.ImageOptions.ImageIndex = ((int)(resources.GetObject("psbCancel.ImageOptions.ImageIndex")));
            this.psbCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbCancel.ImageOptions.SvgImage")));
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.ImageOptions.ImageIndex = ((int)(resources.GetObject("psbOk.ImageOptions.ImageIndex")));
            this.psbOk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbOk.ImageOptions.SvgImage")));
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // cmbBaseRep
            // 
            resources.ApplyResources(this.cmbBaseRep, "cmbBaseRep");
            this.cmbBaseRep.Name = "cmbBaseRep";
            this.cmbBaseRep.OurReadOnly = false;
            this.cmbBaseRep.PopupWidthSameAsControlWidth = true;
            this.cmbBaseRep.Properties.AccessibleDescription = resources.GetString("cmbBaseRep.Properties.AccessibleDescription");
            this.cmbBaseRep.Properties.AccessibleName = resources.GetString("cmbBaseRep.Properties.AccessibleName");
            this.cmbBaseRep.Properties.AutoHeight = ((bool)(resources.GetObject("cmbBaseRep.Properties.AutoHeight")));
            this.cmbBaseRep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbBaseRep.Properties.Buttons"))))});
            this.cmbBaseRep.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cmbBaseRep.Properties.Columns"), resources.GetString("cmbBaseRep.Properties.Columns1"))});
            this.cmbBaseRep.Properties.DropDownRows = 15;
            this.cmbBaseRep.Properties.NullValuePrompt = resources.GetString("cmbBaseRep.Properties.NullValuePrompt");
            this.cmbBaseRep.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbBaseRep.Properties.NullValuePromptShowForEmptyValue")));
            this.cmbBaseRep.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbBaseRep.Properties.PopupSizeable = false;
            this.cmbBaseRep.Properties.PopupWidth = 100;
            this.cmbBaseRep.Properties.ShowFooter = false;
            this.cmbBaseRep.Properties.ShowHeader = false;
            // 
            // cmbRepType
            // 
            resources.ApplyResources(this.cmbRepType, "cmbRepType");
            this.cmbRepType.Name = "cmbRepType";
            this.cmbRepType.OurReadOnly = false;
            this.cmbRepType.PopupWidthSameAsControlWidth = true;
            this.cmbRepType.Properties.AccessibleDescription = resources.GetString("cmbRepType.Properties.AccessibleDescription");
            this.cmbRepType.Properties.AccessibleName = resources.GetString("cmbRepType.Properties.AccessibleName");
            this.cmbRepType.Properties.AutoHeight = ((bool)(resources.GetObject("cmbRepType.Properties.AutoHeight")));
            this.cmbRepType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbRepType.Properties.Buttons"))))});
            this.cmbRepType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cmbRepType.Properties.Columns"), resources.GetString("cmbRepType.Properties.Columns1"))});
            this.cmbRepType.Properties.DropDownRows = 2;
            this.cmbRepType.Properties.NullValuePrompt = resources.GetString("cmbRepType.Properties.NullValuePrompt");
            this.cmbRepType.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbRepType.Properties.NullValuePromptShowForEmptyValue")));
            this.cmbRepType.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbRepType.Properties.PopupSizeable = false;
            this.cmbRepType.Properties.PopupWidth = 108;
            this.cmbRepType.Properties.ShowFooter = false;
            this.cmbRepType.Properties.ShowHeader = false;
            // 
            // FormRepNew
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cmbRepType);
            this.Controls.Add(this.cmbBaseRep);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "FormRepNew";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaseRep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaseRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRepType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRepType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label2;
        private WelveVio.OurButton psbCancel;
        private WelveVio.OurButton psbOk;
        private OurLookUpEdit cmbBaseRep;
        private OurLookUpEdit cmbRepType;
	}
}
