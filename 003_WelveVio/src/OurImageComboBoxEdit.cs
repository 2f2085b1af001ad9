/*
 * Extends the DevExpress image combo box in three ways. Its height is fixed at 20 pixels when
 * designer initialization ends, and any selection is cleared after Text is assigned. It also
 * carries a BindByName flag, which this class only stores.
 */
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace WelveVio
{
    /// <summary>
    /// Summary description for ImageComboBox.
    /// </summary>
    [ToolboxBitmap(typeof(DevExpress.XtraEditors.ImageComboBoxEdit))]
    public class OurImageComboBoxEdit : DevExpress.XtraEditors.ImageComboBoxEdit, ISupportInitialize, IAutoBinding
    {
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Defaults to true, and nothing in this class reads it.
        /// </summary>
        bool bindByName = true;

        public OurImageComboBoxEdit() : base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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

        public bool BindByName
        {
            get { return bindByName; }
            set { bindByName = value; }
        }

        #region ISupportInitialize Members

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // AutoHeight is turned off first; otherwise the editor would compute its own height
            // and override the 20 pixels set next. The current width is kept.
            this.Properties.AutoHeight = false;
            this.Size = new System.Drawing.Size(this.Size.Width, 20);
        }

        #endregion
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // Puts the caret at the start with nothing highlighted, so newly assigned text
                // does not appear selected.
                base.Select(0, 0);
            }
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
