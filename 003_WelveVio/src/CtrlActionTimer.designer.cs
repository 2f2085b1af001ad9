namespace WelveVio;
partial class CtrlActionTimer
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

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
        timer = new System.Windows.Forms.Timer(components);
        ((System.ComponentModel.ISupportInitialize)progressBarControl.Properties).BeginInit();
        SuspendLayout();
        // 
        // progressBarControl
        // 
        progressBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
        progressBarControl.Location = new System.Drawing.Point(0, 0);
        progressBarControl.Margin = new System.Windows.Forms.Padding(0);
        progressBarControl.Name = "progressBarControl";
        progressBarControl.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
        progressBarControl.Size = new System.Drawing.Size(82, 13);
        progressBarControl.TabIndex = 0;
        progressBarControl.Click += progressBarControl_Click;
        // 
        // timer
        // 
        timer.Tick += timer_Tick;
        // 
        // CtrlActionTimer
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(progressBarControl);
        Margin = new System.Windows.Forms.Padding(0);
        Name = "CtrlActionTimer";
        Size = new System.Drawing.Size(82, 13);
        ((System.ComponentModel.ISupportInitialize)progressBarControl.Properties).EndInit();
        ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
    private System.Windows.Forms.Timer timer;

    private int milliSeconds = 5000;
    private int interval = 50;
    private int milliSecondsElapsed = 0;
    private bool vertical = true;
}
