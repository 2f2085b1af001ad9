namespace WelveVio;

partial class FormAskString
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose( bool disposing )
    {
        if( disposing && (components != null) )
        {
            components.Dispose();
        }
        base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {           
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAskString));
        this.psbOk = new WelveVio.OurButton();
        this.psbCancel = new WelveVio.OurButton();
        this.sleString = new WelveVio.OurTextEdit();
        this.label = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleString)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleString.Properties)).BeginInit();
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
        // sleString
        // 
        this.sleString.BindByName = true;
        resources.ApplyResources(this.sleString, "sleString");
        this.sleString.Name = "sleString";
        this.sleString.Properties.AutoHeight = ((bool)(resources.GetObject("sleString.Properties.AutoHeight")));
        this.sleString.Properties.Mask.EditMask = resources.GetString("sleString.Properties.Mask.EditMask");
        this.sleString.Properties.NullValuePrompt = resources.GetString("sleString.Properties.NullValuePrompt");
        // 
        // label
        // 
        resources.ApplyResources(this.label, "label");
        this.label.Name = "label";
        //             
        // FormAskString
        // 
        this.AcceptButton = this.psbOk;
        resources.ApplyResources(this, "$this");
        this.Controls.Add(this.label);
        this.Controls.Add(this.sleString);
        this.Controls.Add(this.psbCancel);
        this.Controls.Add(this.psbOk);
        this.Name = "FormAskString";
        this.Load += new System.EventHandler(this.FormAutoEdit_Load);
        ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleString.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sleString)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    private OurButton psbOk;
    private DevExpress.XtraEditors.LabelControl label;
    private OurTextEdit sleString;
    private OurButton psbCancel;
}
