/*
 * A read-only text dialog that can copy its text to the clipboard and can close itself after a
 * countdown. The caller sets DisplayText and ActionTimerMilliSeconds before showing it. On load
 * the form grows with the line count, is centred, and starts the timer only for a positive
 * interval. The timer's Action event clicks OK, which closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.Data;
using DevExpress.XtraLayout;

namespace WelveVio {
	public class FormInfoBox : FormBase {
		private int actionTimerMilliSeconds;

		/// <summary>
		/// Zero or less hides the timer, and the form then stays open until the user closes it.
		/// </summary>
		public int ActionTimerMilliSeconds {
			get { return actionTimerMilliSeconds; }
			set { actionTimerMilliSeconds = value; }
		}

		private OurButton psbOk;
		private DevExpress.XtraEditors.MemoEdit memoEdit;
		private WelveVio.CtrlActionTimer ctrlActionTimer;
		private DevExpress.XtraEditors.HyperlinkLabelControl lnkClipboard;
		private System.ComponentModel.IContainer components;

		public FormInfoBox() {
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
		public string DisplayText { set { memoEdit.Text = value; } }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInfoBox));
			this.psbOk = new WelveVio.OurButton();
			this.memoEdit = new DevExpress.XtraEditors.MemoEdit();
			this.ctrlActionTimer = new WelveVio.CtrlActionTimer();
			this.lnkClipboard = new DevExpress.XtraEditors.HyperlinkLabelControl();
			((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// psbOk
			// 
			resources.ApplyResources(this.psbOk, "psbOk");
			this.psbOk.ImageOptions.ImageIndex = ((int)(resources.GetObject("psbOk.ImageOptions.ImageIndex")));
			this.psbOk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbOk.ImageOptions.SvgImage")));
			this.psbOk.Name = "psbOk";
			this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
			// 
			// memoEdit
			// 
			resources.ApplyResources(this.memoEdit, "memoEdit");
			this.memoEdit.Name = "memoEdit";
			this.memoEdit.Properties.AccessibleDescription = resources.GetString("memoEdit.Properties.AccessibleDescription");
			this.memoEdit.Properties.AccessibleName = resources.GetString("memoEdit.Properties.AccessibleName");
			this.memoEdit.Properties.NullValuePrompt = resources.GetString("memoEdit.Properties.NullValuePrompt");
			this.memoEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("memoEdit.Properties.NullValuePromptShowForEmptyValue")));
			this.memoEdit.Properties.ReadOnly = true;
			// 
			// ctrlActionTimer
			// 
			resources.ApplyResources(this.ctrlActionTimer, "ctrlActionTimer");
			this.ctrlActionTimer.MilliSeconds = 5000;
			this.ctrlActionTimer.Name = "ctrlActionTimer";
			this.ctrlActionTimer.Vertical = true;
			this.ctrlActionTimer.Action += new WelveVio.CtrlActionTimer.ActionEventHandler(this.ctrlActionTimer_Action);
			// 
			// lnkClipboard
			// 
			resources.ApplyResources(this.lnkClipboard, "lnkClipboard");
			this.lnkClipboard.Appearance.FontSizeDelta = ((int)(resources.GetObject("lnkClipboard.Appearance.FontSizeDelta")));
			this.lnkClipboard.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lnkClipboard.Appearance.FontStyleDelta")));
			this.lnkClipboard.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lnkClipboard.Appearance.GradientMode")));
			this.lnkClipboard.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lnkClipboard.Appearance.Image")));
			this.lnkClipboard.AppearanceDisabled.FontSizeDelta = ((int)(resources.GetObject("lnkClipboard.AppearanceDisabled.FontSizeDelta")));
			this.lnkClipboard.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lnkClipboard.AppearanceDisabled.FontStyleDelta")));
			this.lnkClipboard.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lnkClipboard.AppearanceDisabled.GradientMode")));
			this.lnkClipboard.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("lnkClipboard.AppearanceDisabled.Image")));
			this.lnkClipboard.AppearanceHovered.FontSizeDelta = ((int)(resources.GetObject("lnkClipboard.AppearanceHovered.FontSizeDelta")));
			this.lnkClipboard.AppearanceHovered.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lnkClipboard.AppearanceHovered.FontStyleDelta")));
			this.lnkClipboard.AppearanceHovered.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lnkClipboard.AppearanceHovered.GradientMode")));
			this.lnkClipboard.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("lnkClipboard.AppearanceHovered.Image")));
			this.lnkClipboard.AppearancePressed.FontSizeDelta = ((int)(resources.GetObject("lnkClipboard.AppearancePressed.FontSizeDelta")));
			this.lnkClipboard.AppearancePressed.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lnkClipboard.AppearancePressed.FontStyleDelta")));
			this.lnkClipboard.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lnkClipboard.AppearancePressed.GradientMode")));
			this.lnkClipboard.AppearancePressed.Image = ((System.Drawing.Image)(resources.GetObject("lnkClipboard.AppearancePressed.Image")));
			this.lnkClipboard.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lnkClipboard.Name = "lnkClipboard";
			this.lnkClipboard.Click += new System.EventHandler(this.lnkClipboard_Click);
			// 
			// FormInfoBox
			// 
			this.AcceptButton = this.psbOk;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.lnkClipboard);
			this.Controls.Add(this.ctrlActionTimer);
			this.Controls.Add(this.psbOk);
			this.Controls.Add(this.memoEdit);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormInfoBox";
			this.Load += new System.EventHandler(this.FormDateSelect_Load);
			((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		private void FormDateSelect_Load(object sender, System.EventArgs e) {
			Icon = LibClass.Instance.FormAppShellInstance.Icon;
			// Lines are counted after DisplayText is set, so the growth reflects the shown text.
			int lineCount = memoEdit.Lines.Length;
			if (lineCount > 10) {
				// Each line over 10 adds 14 pixels, capped at 15 lines. Example: 18 lines gives 8
				// × 14 = 112, and 40 lines is capped at 15 × 14 = 210.
				int extraLines = lineCount - 10;
				if (extraLines > 15)
					extraLines = 15;
				Height += extraLines * 14;
			}
			Center();
			if (ActionTimerMilliSeconds > 0) {
				ctrlActionTimer.Vertical = true;
				ctrlActionTimer.MilliSeconds = ActionTimerMilliSeconds;
				ctrlActionTimer.Start();
			}
			else ctrlActionTimer.Visible = false;
		}

		private void psbOk_Click(object sender, System.EventArgs e) {
			Close();
		}

		private void psbCancel_Click(object sender, System.EventArgs e) {
			Close();
		}
		private void ctrlActionTimer_Action(object sender, System.EventArgs e) {
			psbOk.PerformClick();
		}

		private void lnkClipboard_Click(object sender, System.EventArgs e) {
			// Copies the whole memo text, then shows a notifier titled with the link's caption.
			System.Windows.Forms.Clipboard.SetDataObject(memoEdit.Text);
			OF.TaskbarNotifier(lnkClipboard.Text, WelveVioStrings.FormInfoBox_TekstInKlembord);
		}
	}
}
