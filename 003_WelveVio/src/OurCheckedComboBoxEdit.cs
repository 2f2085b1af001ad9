/*
 * A checked combo box that can report its checked values as one comma-separated string and can
 * clear all checks. It also carries an IsChanged flag that nothing in this class sets.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace WelveVio {
    [ToolboxBitmap(typeof(DevExpress.XtraEditors.CheckedComboBoxEdit))]
    public class OurCheckedComboBoxEdit : DevExpress.XtraEditors.CheckedComboBoxEdit, ISupportInitialize {
        private System.ComponentModel.Container components;

        private bool isChanged;
        public bool IsChanged { get { return isChanged; } set { isChanged = value; } }

        public OurCheckedComboBoxEdit() {
            InitializeComponent();
		}

		void ISupportInitialize.BeginInit() {
            // Form initialization fixes the height at 20 and keeps the current width.
            Size = new System.Drawing.Size(base.Width, 20);
		}

		void ISupportInitialize.EndInit() {
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each checked value is appended after a comma, and then the leading comma is cut off:
		/// values 3 and 7 give ",3,7" and then "3,7". With nothing checked the result is empty.
		/// </summary>
		public string SelectedInList {
			get {
				StrBuilder temp = new StrBuilder();
				foreach (CheckedListBoxItem item in Properties.Items) {
					if (item.CheckState == CheckState.Checked) {
						temp += ",";
						temp += item.Value.ToString();
					}
				}
				string result = temp.ToString();
				if (result.Length > 1) {
					result = result.Substring(1, result.Length - 1);
				}
				return result;
			}
		}

		public void UnCheckAll() {
			foreach (CheckedListBoxItem item in Properties.Items) {
				if (item.CheckState != CheckState.Unchecked) {
					item.CheckState = CheckState.Unchecked;
				}
			}

		}

		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
		}
    }
}
