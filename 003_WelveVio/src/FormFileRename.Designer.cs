namespace WelveVio;

partial class FormFileRename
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFileRename));
        this.sleNewName = new WelveVio.OurTextEdit();
        this.psbOk = new WelveVio.OurButton();
        this.psbCancel = new WelveVio.OurButton();
        this.lblExt = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
        this.SuspendLayout();
        // 
        // sleNewName
        // 
        resources.ApplyResources(this.sleNewName, "sleNewName");
        this.sleNewName.Name = "sleNewName";
        // 
        // psbOk
        // 
        resources.ApplyResources(this.psbOk, "psbOk");
        this.psbOk.ImageOptions.ImageIndex = (int)resources.GetObject("psbOk.ImageOptions.ImageIndex");
        this.psbOk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbOk.ImageOptions.SvgImage")));
        this.psbOk.Name = "psbOk";
        this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
        // 
        // psbCancel
        // 
        resources.ApplyResources(this.psbCancel, "psbCancel");
        this.psbCancel.ImageOptions.ImageIndex = (int)resources.GetObject("psbCancel.ImageOptions.ImageIndex");
        this.psbCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbCancel.ImageOptions.SvgImage")));
        this.psbCancel.Name = "psbCancel";
        this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
        // 
        // lblExt
        // 
        resources.ApplyResources(this.lblExt, "lblExt");
        this.lblExt.Name = "lblExt";
        // 
        // FormFileRename
        // 
        this.AcceptButton = this.psbOk;
        resources.ApplyResources(this, "$this");
        this.Controls.Add(this.lblExt);
        this.Controls.Add(this.psbCancel);
        this.Controls.Add(this.psbOk);
        this.Controls.Add(this.sleNewName);
        this.Name = "FormFileRename";
        this.OurAfterShow += new FormBase.OurAfterShowEventHandler(this.FormFileExists_OurAfterShow);
        this.Load += new System.EventHandler(this.FormFileExists_Load);
        ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    public OurTextEdit sleNewName;
    private OurButton psbOk;
    private OurButton psbCancel;
    private DevExpress.XtraEditors.LabelControl lblExt;
}
