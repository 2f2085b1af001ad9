/*
 * Shows a dialog with one label, one text box and OK and Cancel buttons. The caller sets the label
 * and reads the text through Label1 and SleText1, then checks Confirmed after the form closes. OK
 * closes the form only when the box holds non-whitespace text, and that is the only path in this
 * class that sets Confirmed to true.
 */
using DevExpress.XtraEditors;
using WelveVio;
using System;

namespace Regelneef
{
    /// <summary>
    /// A general formclass for text input.
    /// </summary>
    public class FormTextEdit : FormAppBase2
    {
        private OurButton psbOk;
        private LabelControl lblText1;
        private OurTextEdit sleText1;
        private OurButton psbCancel;
        private bool confirmed = false;
        private System.ComponentModel.IContainer components = null;

        public FormTextEdit()
        {
            InitializeComponent();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTextEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblText1 = new DevExpress.XtraEditors.LabelControl();
            this.sleText1 = new WelveVio.OurTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleText1.Properties)).BeginInit();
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
            // lblText1
            // 
            resources.ApplyResources(this.lblText1, "lblText1");
            this.lblText1.Name = "lblText1";
            // 
            // sleText1
            // 
            resources.ApplyResources(this.sleText1, "sleText1");
            this.sleText1.BindByName = true;
            this.sleText1.Name = "sleText1";
            this.sleText1.Properties.AutoHeight = ((bool)(resources.GetObject("sleText1.Properties.AutoHeight")));
            // 
            // FormTextEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.sleText1);
            this.Controls.Add(this.lblText1);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormTextEdit";
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleText1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleText1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private void psbOk_Click(object sender, EventArgs e)
        {
            // Blank input leaves the dialog open with Confirmed still false and shows no message,
            // so the user must type something or cancel.
            if (ValidateRecord())
            {
                Confirmed = true;
                Close();
            }
        }

        public LabelControl Label1
        {
            get { return lblText1; }
        }

        public OurTextEdit SleText1
        {
            get { return sleText1; }
        }

        protected bool ValidateRecord()
        {
            bool valid = true;
            // Trim makes input such as "   " count as empty, so valid text needs at least one
            // non-whitespace character.
            if (sleText1.Text.Trim().Length == 0) valid = false;
            return valid;
        }

        public bool Confirmed
        {
            get { return confirmed; }
            set { confirmed = value; }
        }
    }
}
