namespace Regelneef
{
    partial class FormFunctieGroepEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFunctieGroepEdit));
            psbOk = new WelveVio.OurButton();
            psbCancel = new WelveVio.OurButton();
            sleFg_oms = new WelveVio.OurTextEdit();
            lblFg_oms = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)psbOk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleFg_oms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleFg_oms.Properties).BeginInit();
            SuspendLayout();
            // 
            // psbOk
            // 
            resources.ApplyResources(psbOk, "psbOk");
            psbOk.Name = "psbOk";
            psbOk.Click += psbOk_Click;
            // 
            // psbCancel
            // 
            resources.ApplyResources(psbCancel, "psbCancel");
            psbCancel.Name = "psbCancel";
            psbCancel.Click += psbCancel_Click;
            // 
            // sleFg_oms
            // 
            sleFg_oms.BindByName = true;
            resources.ApplyResources(sleFg_oms, "sleFg_oms");
            sleFg_oms.Name = "sleFg_oms";
            sleFg_oms.Properties.AutoHeight = (bool)resources.GetObject("sleFg_oms.Properties.AutoHeight");
            // 
            // lblFg_oms
            // 
            resources.ApplyResources(lblFg_oms, "lblFg_oms");
            lblFg_oms.Name = "lblFg_oms";
            // 
            // FormFunctieGroepEdit
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(sleFg_oms);
            Controls.Add(lblFg_oms);
            Controls.Add(psbCancel);
            Controls.Add(psbOk);
            Name = "FormFunctieGroepEdit";
            OurBeforeShow += BeforeShow;
            ((System.ComponentModel.ISupportInitialize)psbOk).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleFg_oms.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleFg_oms).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lblFg_oms;
        private WelveVio.OurButton psbOk;
        private WelveVio.OurButton psbCancel;
        private WelveVio.OurTextEdit sleFg_oms;
    }
}
