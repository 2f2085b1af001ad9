/*
 * Fixed-size, always-on-top login window with no minimize or maximize box, titled with the sign-in
 * text; it adds no controls of its own.
 */
using System.Windows.Forms;
using SoltaZa;
using System.ComponentModel;

namespace Regelneef
{
    public class FormAuthLogin : System.Windows.Forms.Form
    {
        public FormAuthLogin()
        {
            TopMost = true;
            Text = SoltaZaStrings.Aanmelden;
            Width = 400;
            Height = 700;
            MaximizeBox = false;
            MinimizeBox = false;

            // InitializeComponent runs after these settings, so resource values applied to the
            // form can override them.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAuthLogin));
            this.SuspendLayout();
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "FormAuthLogin";
            TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
