namespace WelveVio;

public partial class CtrlTraffic
{
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose( disposing );
	}

	#region Component Designer generated code
	/// <summary> 
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{        
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlTraffic));
        picTraffic = new System.Windows.Forms.PictureBox();
        imageListTraffic = new System.Windows.Forms.ImageList(components);
        ((System.ComponentModel.ISupportInitialize)picTraffic).BeginInit();
        SuspendLayout();
        // 
        // picTraffic
        // 
        picTraffic.Dock = System.Windows.Forms.DockStyle.Fill;
        picTraffic.Location = new System.Drawing.Point(0, 0);
        picTraffic.Name = "picTraffic";
        picTraffic.Size = new System.Drawing.Size(18, 18);
        picTraffic.TabIndex = 13;
        picTraffic.TabStop = false;
        // 
        // imageListTraffic
        // 
        imageListTraffic.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageListTraffic.ImageStream");
        imageListTraffic.TransparentColor = System.Drawing.Color.FromArgb(36, 36, 36);
        imageListTraffic.Images.SetKeyName(0, "TRAFFIC_GREEN.BMP");
        imageListTraffic.Images.SetKeyName(1, "TRAFFIC_YELLOW.BMP");
        imageListTraffic.Images.SetKeyName(2, "TRAFFIC_RED.BMP");
        // 
        // CtrlTraffic
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(picTraffic);
        Name = "CtrlTraffic";
        Size = new System.Drawing.Size(18, 18);
        ((System.ComponentModel.ISupportInitialize)picTraffic).EndInit();
        ResumeLayout(false);
    }
	#endregion

	private System.Windows.Forms.PictureBox picTraffic;
	private System.Windows.Forms.ImageList imageListTraffic;
}
