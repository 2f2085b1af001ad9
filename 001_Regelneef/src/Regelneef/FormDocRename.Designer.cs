using Regelneef;

namespace Regelneef
{
    partial class FormDocRename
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
            if (disposing)
            {
                if (components != null)
                {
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
        private void InitializeComponent()
        {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDocRename));
         this.psbOk = new WelveVio.OurButton();
         this.psbCancel = new WelveVio.OurButton();
         this.lblExt = new DevExpress.XtraEditors.LabelControl();
         this.sleNewName = new DevExpress.XtraEditors.TextEdit();
         ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.sleNewName.Properties)).BeginInit();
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
         // lblExt
         // 
         resources.ApplyResources(this.lblExt, "lblExt");
         this.lblExt.Name = "lblExt";
         // 
         // sleNewName
         // 
         resources.ApplyResources(this.sleNewName, "sleNewName");
         this.sleNewName.Name = "sleNewName";
         // 
         // FormDocRename
         // 
         this.AcceptButton = this.psbOk;
         resources.ApplyResources(this, "$this");
         this.Controls.Add(this.sleNewName);
         this.Controls.Add(this.lblExt);
         this.Controls.Add(this.psbCancel);
         this.Controls.Add(this.psbOk);
         this.Name = "FormDocRename";
         this.OurAfterShow += new WelveVio.FormBase.OurAfterShowEventHandler(this.FormFileExists_OurAfterShow);
         this.Load += new System.EventHandler(this.FormFileExists_Load);
         ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.sleNewName.Properties)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

        }

      #endregion

      private WelveVio.OurButton psbOk;
      private WelveVio.OurButton psbCancel;
      private DevExpress.XtraEditors.LabelControl lblExt;
      private DevExpress.XtraEditors.TextEdit sleNewName;
   }
}
