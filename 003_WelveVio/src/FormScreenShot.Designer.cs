namespace WelveVio {
    partial class FormScreenShot {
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
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScreenShot));
            this.psbCancel = new WelveVio.OurButton();
            this.psbPrint = new WelveVio.OurButton();
            this.psbClipBoard = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClipBoard)).BeginInit();
            this.SuspendLayout();
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.ImageOptions.ImageIndex = ((int)(resources.GetObject("psbCancel.ImageOptions.ImageIndex")));
            this.psbCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbCancel.ImageOptions.SvgImage")));
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // psbPrint
            // 
            resources.ApplyResources(this.psbPrint, "psbPrint");
            this.psbPrint.ImageOptions.ImageIndex = ((int)(resources.GetObject("psbPrint.ImageOptions.ImageIndex")));
            this.psbPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbPrint.ImageOptions.SvgImage")));
            this.psbPrint.Name = "psbPrint";
            this.psbPrint.Click += new System.EventHandler(this.psbPrint_Click);
            // 
            // psbClipBoard
            // 
            resources.ApplyResources(this.psbClipBoard, "psbClipBoard");
            this.psbClipBoard.ImageOptions.ImageIndex = ((int)(resources.GetObject("psbClipBoard.ImageOptions.ImageIndex")));
            this.psbClipBoard.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbClipBoard.ImageOptions.SvgImage")));
            this.psbClipBoard.Name = "psbClipBoard";
            this.psbClipBoard.Click += new System.EventHandler(this.psbClipBoard_Click);
            // 
            // FormScreenShot
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbClipBoard);
            this.Controls.Add(this.psbPrint);
            this.Controls.Add(this.psbCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormScreenShot";
            this.Load += new System.EventHandler(this.FormFileExists_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClipBoard)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private OurButton psbCancel;
        private OurButton psbPrint;
        private OurButton psbClipBoard;
	}
}
