using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WelveVio {

	public class KeyStatusStatusBar : StatusBar {

		[DllImport("user32.dll")]
		public static extern short GetKeyState(int keyCode);

		private System.ComponentModel.Container components = null;
		private StatusBarPanel MessagePanel;
		private StatusBarPanel CapsLockPanel;
		private StatusBarPanel NumLockPanel;

		/// <summary>
		/// Panels for caps and num lock exist only when requested. Otherwise they stay null, which
		/// OnIdle checks.
		/// </summary>
		public KeyStatusStatusBar(bool capsLock, bool numLock) {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Instantiate the status bar panels.
			MessagePanel = new StatusBarPanel();

			// Only add the extra panels if the consuming form has turned
			// the caps and num lock indicators on at creation
			if (capsLock)
				CapsLockPanel = new StatusBarPanel();
			// Panels are added in the order they dock, left to right: message, caps, num.
			if (numLock)
				NumLockPanel = new StatusBarPanel();

			// Add the controls in the order they should be docked in
			Panels.Add(MessagePanel);
			if (capsLock)
				Panels.Add(CapsLockPanel);
			if (numLock)
				Panels.Add(NumLockPanel);

			// Specify that the panels should be displayed.
			ShowPanels = true;

			// Set initial form size
			this.Size = new System.Drawing.Size(292, 22);

			// Setup the first status bar panel.
			MessagePanel.AutoSize = StatusBarPanelAutoSize.Spring;
			// With Spring sizing, this width is only a minimum. The message panel takes the
			// remaining space.
			MessagePanel.Width = 10;

			// Setup the second status bar panel.
			if (capsLock)
				CapsLockPanel.Width = 28;

			// Setup the third status bar panel.
			if (numLock)
				NumLockPanel.Width = 32;

			// Add the idle event handler
			Application.Idle += new EventHandler(OnIdle);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				// Application.Idle is static and keeps this control alive. It must be removed here
				// or OnIdle keeps running after disposal.
				Application.Idle -= new EventHandler(OnIdle);
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}		

		/// <summary>
		/// Polls the key state on every idle cycle, since no event reports lock-key changes.
		/// </summary>
		public void OnIdle(object sender, EventArgs e) {
			bool bCapsLock = (((ushort)GetKeyState((int)Keys.Capital) & 0xffff) != 0);
			bool bNumLock = (((ushort)GetKeyState((int)Keys.NumLock) & 0xffff) != 0);

			if (CapsLockPanel != null)
				CapsLockPanel.Text = bCapsLock ? "CAP" : "";
			if (NumLockPanel != null)
				NumLockPanel.Text = bNumLock ? "NUM" : "";
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
