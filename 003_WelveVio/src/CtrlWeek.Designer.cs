namespace WelveVio
{
    partial class CtrlWeek
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.psbWeekNext = new OurButton();
            this.psbWeekPrev = new OurButton();
            this.txtWeeknr = new DevExpress.XtraEditors.LabelControl();
            this.psbWeekViaDate = new OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.psbWeekNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbWeekPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbWeekViaDate)).BeginInit();
            this.SuspendLayout();
            // 
            // psbWeekNext
            // 
            this.psbWeekNext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.psbWeekNext.Appearance.Options.UseTextOptions = true;
            this.psbWeekNext.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.psbWeekNext.Location = new System.Drawing.Point(48, 0);
            this.psbWeekNext.Name = "psbWeekNext";
            this.psbWeekNext.Size = new System.Drawing.Size(24, 22);
            this.psbWeekNext.TabIndex = 2;
            this.psbWeekNext.Text = ">";
            this.psbWeekNext.Click += new System.EventHandler(this.psbWeekNext_Click);
            // 
            // psbWeekPrev
            // 
            this.psbWeekPrev.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.psbWeekPrev.Appearance.Options.UseTextOptions = true;
            this.psbWeekPrev.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.psbWeekPrev.Location = new System.Drawing.Point(0, 0);
            this.psbWeekPrev.Name = "psbWeekPrev";
            this.psbWeekPrev.Size = new System.Drawing.Size(24, 22);
            this.psbWeekPrev.TabIndex = 0;
            this.psbWeekPrev.Text = "<";
            this.psbWeekPrev.Click += new System.EventHandler(this.psbWeekPrev_Click);
            // 
            // txtWeeknr
            // 
            this.txtWeeknr.AllowHtmlString = true;
            this.txtWeeknr.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.txtWeeknr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWeeknr.Appearance.Options.UseTextOptions = true;
            this.txtWeeknr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtWeeknr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtWeeknr.Location = new System.Drawing.Point(76, 4);
            this.txtWeeknr.Name = "txtWeeknr";
            this.txtWeeknr.ShowToolTips = false;
            this.txtWeeknr.Size = new System.Drawing.Size(196, 16);
            this.txtWeeknr.TabIndex = 3;
            // 
            // psbWeekViaDate
            // 
            this.psbWeekViaDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.psbWeekViaDate.Appearance.Options.UseTextOptions = true;
            this.psbWeekViaDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.psbWeekViaDate.Location = new System.Drawing.Point(24, 0);
            this.psbWeekViaDate.Name = "psbWeekViaDate";
            this.psbWeekViaDate.Size = new System.Drawing.Size(24, 22);
            this.psbWeekViaDate.TabIndex = 1;
            this.psbWeekViaDate.Text = "...";
            this.psbWeekViaDate.Click += new System.EventHandler(this.psbWeekViaDate_Click);
            // 
            // CtrlWeek
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.psbWeekViaDate);
            this.Controls.Add(this.txtWeeknr);
            this.Controls.Add(this.psbWeekNext);
            this.Controls.Add(this.psbWeekPrev);
            this.Name = "CtrlWeek";
            this.Size = new System.Drawing.Size(273, 22);
            ((System.ComponentModel.ISupportInitialize)(this.psbWeekNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbWeekPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbWeekViaDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private OurButton psbWeekNext;
        private OurButton psbWeekPrev;
        private DevExpress.XtraEditors.LabelControl txtWeeknr;
        private OurButton psbWeekViaDate;
    }
}
