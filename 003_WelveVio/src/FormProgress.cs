/*
 * A top-most progress window with a cancel button. Callers drive the bar through BarProgress and
 * react to cancelling through PsbCancel. Setting Message turns on the bar's title, and
 * CustomDisplayText then shows the message instead of the bar's own text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WelveVio {
	public class FormProgress : FormBase {
		public string Message {
			// Once turned on, the title is never turned off. Setting "" afterwards shows the bar's
			// default text again.
			set {
				if (!barProgress.Properties.ShowTitle)
					barProgress.Properties.ShowTitle = true;
				message = value;
			}
		}
		private OurButton psbCancel;
		private DevExpress.XtraEditors.ProgressBarControl barProgress;
		private System.ComponentModel.IContainer components;
		private string message = "";
		public DevExpress.XtraEditors.ProgressBarControl BarProgress { get { return barProgress; } set { barProgress = value; } }

		public FormProgress() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Exposed so callers can hook its Click to stop their work; the form's own handler only
		/// closes it.
		/// </summary>
		public OurButton PsbCancel { get { return psbCancel; } }
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProgress));
			this.psbCancel = new WelveVio.OurButton();
			this.barProgress = new DevExpress.XtraEditors.ProgressBarControl();
			((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barProgress.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// psbCancel
			// 
			resources.ApplyResources(this.psbCancel, "psbCancel");
			this.psbCancel.Name = "psbCancel";
			this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
			// 
			// barProgress
			// 
			resources.ApplyResources(this.barProgress, "barProgress");
			this.barProgress.Name = "barProgress";
			this.barProgress.Properties.PercentView = false;
			this.barProgress.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.barProgress_CustomDisplayText);
			// 
			// FormProgress
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.barProgress);
			this.Controls.Add(this.psbCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormProgress";
			this.ShowIcon = false;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FormDateSelect_Load);
			((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barProgress.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		private void FormDateSelect_Load(object sender, System.EventArgs e) {
			Icon = LibClass.Instance.FormAppShellInstance.Icon;
		}

		private void psbCancel_Click(object sender, System.EventArgs e) {
			Close();
		}

		private void barProgress_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e) {
			if (message.Length > 0)
				e.DisplayText = message;
		}
	}
}
