namespace Regelneef
{
    partial class FormAutoStandEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAutoStandEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblAs_datum = new DevExpress.XtraEditors.LabelControl();
            this.lblAs_stand = new DevExpress.XtraEditors.LabelControl();
            this.lblAs_liters = new DevExpress.XtraEditors.LabelControl();
            this.lblAs_bedrag = new DevExpress.XtraEditors.LabelControl();
            this.sleAs_liters = new WelveVio.OurTextEditNum();
            this.sleAs_datum = new WelveVio.OurDateEdit();
            this.sleAs_bedrag = new WelveVio.OurTextEditNum();
            this.sleAs_stand = new WelveVio.OurTextEditNum();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_liters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_liters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_datum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_datum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_datum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_bedrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_bedrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_stand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_stand.Properties)).BeginInit();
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
            // lblAs_datum
            // 
            resources.ApplyResources(this.lblAs_datum, "lblAs_datum");
            this.lblAs_datum.Name = "lblAs_datum";
            // 
            // lblAs_stand
            // 
            resources.ApplyResources(this.lblAs_stand, "lblAs_stand");
            this.lblAs_stand.Name = "lblAs_stand";
            // 
            // lblAs_liters
            // 
            resources.ApplyResources(this.lblAs_liters, "lblAs_liters");
            this.lblAs_liters.Name = "lblAs_liters";
            // 
            // lblAs_bedrag
            // 
            resources.ApplyResources(this.lblAs_bedrag, "lblAs_bedrag");
            this.lblAs_bedrag.Name = "lblAs_bedrag";
            // 
            // sleAs_liters
            // 
            this.sleAs_liters.BindByName = true;
            resources.ApplyResources(this.sleAs_liters, "sleAs_liters");
            this.sleAs_liters.EmptyIsNull = false;
            this.sleAs_liters.Name = "sleAs_liters";
            this.sleAs_liters.Properties.AutoHeight = ((bool)(resources.GetObject("sleAs_liters.Properties.AutoHeight")));
            this.sleAs_liters.Properties.Mask.EditMask = resources.GetString("sleAs_liters.Properties.Mask.EditMask");
            this.sleAs_liters.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAs_liters.Properties.Mask.MaskType")));
            this.sleAs_liters.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleAs_liters.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleAs_liters.ZeroIsNull = false;
            // 
            // sleAs_datum
            // 
            this.sleAs_datum.BindByName = true;
            resources.ApplyResources(this.sleAs_datum, "sleAs_datum");
            this.sleAs_datum.Name = "sleAs_datum";
            this.sleAs_datum.OurReadOnly = false;
            this.sleAs_datum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleAs_datum.Properties.Buttons"))))});
            this.sleAs_datum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAs_datum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleAs_datum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAs_datum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleAs_datum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAs_datum.Properties.Mask.EditMask = resources.GetString("sleAs_datum.Properties.Mask.EditMask");
            this.sleAs_datum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAs_datum.Properties.Mask.MaskType")));
            this.sleAs_datum.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleAs_datum.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleAs_datum.Properties.ShowWeekNumbers = true;
            // 
            // sleAs_bedrag
            // 
            this.sleAs_bedrag.BindByName = true;
            resources.ApplyResources(this.sleAs_bedrag, "sleAs_bedrag");
            this.sleAs_bedrag.EmptyIsNull = false;
            this.sleAs_bedrag.Name = "sleAs_bedrag";
            this.sleAs_bedrag.Properties.AutoHeight = ((bool)(resources.GetObject("sleAs_bedrag.Properties.AutoHeight")));
            this.sleAs_bedrag.Properties.Mask.EditMask = resources.GetString("sleAs_bedrag.Properties.Mask.EditMask");
            this.sleAs_bedrag.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAs_bedrag.Properties.Mask.MaskType")));
            this.sleAs_bedrag.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleAs_bedrag.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleAs_bedrag.ZeroIsNull = false;
            // 
            // sleAs_stand
            // 
            this.sleAs_stand.BindByName = true;
            this.sleAs_stand.EmptyIsNull = false;
            resources.ApplyResources(this.sleAs_stand, "sleAs_stand");
            this.sleAs_stand.Name = "sleAs_stand";
            this.sleAs_stand.Properties.AutoHeight = ((bool)(resources.GetObject("sleAs_stand.Properties.AutoHeight")));
            this.sleAs_stand.Properties.Mask.EditMask = resources.GetString("sleAs_stand.Properties.Mask.EditMask");
            this.sleAs_stand.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAs_stand.Properties.Mask.MaskType")));
            this.sleAs_stand.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleAs_stand.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleAs_stand.ZeroIsNull = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // FormAutoStandEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.sleAs_stand);
            this.Controls.Add(this.sleAs_bedrag);
            this.Controls.Add(this.sleAs_liters);
            this.Controls.Add(this.sleAs_datum);
            this.Controls.Add(this.lblAs_bedrag);
            this.Controls.Add(this.lblAs_liters);
            this.Controls.Add(this.lblAs_stand);
            this.Controls.Add(this.lblAs_datum);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormAutoStandEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_liters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_liters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_datum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_datum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_datum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_bedrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_bedrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_stand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_stand)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
