/*
 * A rich edit control that adds a BindByName switch and empty ISupportInitialize hooks, and
 * disposes its own component container along with the control.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;


namespace WelveVio {
	[ToolboxBitmap(typeof(DevExpress.XtraRichEdit.RichEditControl))]
	public class OurRichEditControl : DevExpress.XtraRichEdit.RichEditControl, System.ComponentModel.ISupportInitialize, IAutoBinding {

		#region Private Member Variables

		private System.ComponentModel.Container components;
		/// <summary>
		/// Defaults to true, so binding by name is on until it is switched off.
		/// </summary>
		private bool bindByName = true;

		#endregion

		#region Constructors

        public OurRichEditControl() : base() {
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

        #endregion

        #region BindByName

        /// <summary>
        /// The change notification is raised only when the value actually changes; setting the same
        /// value does nothing.
        /// </summary>
        public bool BindByName {
            get { return bindByName; }
            set {
                if (bindByName == value) return;
                bindByName = value;
                RaisePropertyChanged("BindByName");
            }
        }
        #endregion

        #region ISupportInitialize Members

        /// <summary>
        /// Both init hooks are empty, so designer-generated BeginInit and EndInit calls have no
        /// effect here.
        /// </summary>
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }

        void System.ComponentModel.ISupportInitialize.EndInit() {
        }

        #endregion

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
    }
}
