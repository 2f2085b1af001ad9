/*
 * Base form for the application's windows: it turns on custom MDI child positioning, uses a manual
 * start position and a default size, and takes its icon from the shell form when one is available.
 */
using WelveVio;
using RegelneefShared;

using System.Windows.Forms;

namespace Regelneef
{
    public class FormAppBase2 : FormBase2
    {
        public FormAppBase2() : 
            base()
        {
            this.components = null;

            InitializeComponent();

            CustomMDIChildPositions = true;

            // Both null checks let the form be built without a shell instance, in which case it
            // keeps its default icon.
            if (LibClass.Instance != null)
                if (LibClass.Instance.FormAppShellInstance != null)
                    Icon = LibClass.Instance.FormAppShellInstance.Icon;
        }

        #region Components
        System.ComponentModel.IContainer components;    // Required for Win Form Designer support
        #endregion

        #region Dispose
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
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // FormAppBase2
            // 
            ClientSize = new System.Drawing.Size(280, 272);
            Name = "FormAppBase2";
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "";
            ResumeLayout(false);

        }
        #endregion
    }
}
