using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;

namespace WelveVio
{
    /// <summary>
    /// Check editor that binds by name by default; FormBase binds it on Checked.
    /// </summary>
    [ToolboxBitmap(typeof(CheckEdit))]
    public class OurCheckBox : CheckEdit, ISupportInitialize, IAutoBinding
    {
        private System.ComponentModel.Container components = null;

        public OurCheckBox()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Defaults to true, so a box binds by name unless a screen turns this off.
        /// </summary>
        private bool bindByName = true;
        #region IAutoBinding Members

        public bool BindByName
        {
            get { return bindByName; }
            set { bindByName = value; }
        }

        #endregion
        #region ISupportInitialize Members

        /// <summary>
        /// Calls made through ISupportInitialize, as designer code does, land in these empty
        /// bodies. Any BeginInit or EndInit of the base editor runs only when called on the class
        /// itself.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        #endregion
    }
}
