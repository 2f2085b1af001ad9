/*
 * Lets the user choose between driver and passenger and hands the choice back through ResultValue,
 * which the caller reads after the form closes. Each choice button sets ResultValue and then
 * closes the form. The close button closes without setting anything, so the result stays Onbekend.
 * Each choice button is enabled only when the user's matching permission item grants Insert.
 */
using System;
using System.Windows.Forms;
using WelveVio;
using RegelneefShared;
using SoltaZa;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;

namespace Regelneef
{
    public class FormAutorijderKeuze : FormAppBase2
    {
        private OurButton psbClose;

        private OurButton psbBestuurder;
        private OurButton psbMeerijder;

        private System.ComponentModel.IContainer components = null;

        public enum Autorijder { Bestuurder = 1, Meerijder = 2, Onbekend = 3 };

        public Autorijder ResultValue { get { return resultValue; } set { resultValue = value; } }
        /// <summary>
        /// The starting value Onbekend is what the caller receives when the form is closed without
        /// picking a choice.
        /// </summary>
        private Autorijder resultValue = Autorijder.Onbekend;

        public FormAutorijderKeuze()
        {
            InitializeComponent();

            var up = new UserPerm();

            // The close button is not tied to any permission, so the form can always be left even
            // when both choices are disabled.
            psbBestuurder.Enabled = up.GetItem("FORMUZKAUTO_BS").Insert;
            psbMeerijder.Enabled = up.GetItem("FORMUZKAUTO_MR").Insert;
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void psbBestuurder_Click(object sender, EventArgs e)
        {
            // The result is set before Close so that it is already in place when the caller reads
            // it after the form closes.
            ResultValue = Autorijder.Bestuurder;
            Close();
        }

        private void psbMeerijder_Click(object sender, EventArgs e)
        {
            ResultValue = Autorijder.Meerijder;
            Close();
        }

        #region  Toolbar standard handlers

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAutorijderKeuze));
            this.psbClose = new WelveVio.OurButton();
            this.psbBestuurder = new WelveVio.OurButton();
            this.psbMeerijder = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbBestuurder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMeerijder)).BeginInit();
            this.SuspendLayout();
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // psbBestuurder
            // 
            resources.ApplyResources(this.psbBestuurder, "psbBestuurder");
            this.psbBestuurder.Name = "psbBestuurder";
            this.psbBestuurder.Click += new System.EventHandler(this.psbBestuurder_Click);
            // 
            // psbMeerijder
            // 
            resources.ApplyResources(this.psbMeerijder, "psbMeerijder");
            this.psbMeerijder.Name = "psbMeerijder";
            this.psbMeerijder.Click += new System.EventHandler(this.psbMeerijder_Click);
            // 
            // FormAutorijderKeuze
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbMeerijder);
            this.Controls.Add(this.psbBestuurder);
            this.Controls.Add(this.psbClose);
            this.Name = "FormAutorijderKeuze";
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbBestuurder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMeerijder)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
