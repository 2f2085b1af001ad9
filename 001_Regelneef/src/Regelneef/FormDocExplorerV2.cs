/*
 * Window around a CtrlDocExplorerV2 for one root folder, with a Close button. The constructor sets
 * root, rights and FinalSetup before the form is shown. Load then fetches the data, and after
 * showing, focus moves into the explorer.
 */
using WelveVio;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RegelneefShared;

namespace Regelneef
{
	public class FormDocExplorerV2 : FormAppBase2
	{
		CtrlDocExplorerV2 ctrlDocExplorer;
		private OurButton psbClose;
		private PanelControl panelControl;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// rootName serves both as the explorer root label and in the title after
		/// FormDocExplorer_ArchiefVan. The designer's fixed "Sluiten" text is replaced by the
		/// SoltaZa string.
		/// </summary>
		public FormDocExplorerV2(int rootId, string rootName, RegelArchiefPerms perms, FiliaalRecht filRecht)
		{
			InitializeComponent();
			ctrlDocExplorer = new CtrlDocExplorerV2();
			panelControl.Controls.Add(ctrlDocExplorer);
			ctrlDocExplorer.Dock = DockStyle.Fill;

			ctrlDocExplorer.SetRoot(rootId, rootName);
			ctrlDocExplorer.SetRights(perms, filRecht);
			ctrlDocExplorer.FinalSetup();
			psbClose.Text = SoltaZa.SoltaZaStrings.Sluiten;
			Text = RegelneefStrings.FormDocExplorer_ArchiefVan + " " + rootName;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			psbClose = new OurButton();
			panelControl = new PanelControl();
			((System.ComponentModel.ISupportInitialize)psbClose).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl).BeginInit();
			SuspendLayout();
			// 
			// psbClose
			// 
			psbClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			psbClose.Location = new Point(682, 438);
			psbClose.Name = "psbClose";
			psbClose.Size = new Size(91, 22);
			psbClose.TabIndex = 3;
			psbClose.Text = "Sluiten";
			psbClose.Click += psbClose_Click;
			// 
			// panelControl
			// 
			panelControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			panelControl.Location = new Point(4, 4);
			panelControl.Name = "panelControl";
			panelControl.Size = new Size(771, 431);
			panelControl.TabIndex = 4;
			// 
			// FormDocExplorerV2
			// 
			ClientSize = new Size(778, 462);
			Controls.Add(panelControl);
			Controls.Add(psbClose);
			Name = "FormDocExplorerV2";
			OurAfterShow += FormDocExplorerV2_OurAfterShow;
			Load += FormDocExplorer_Load;
			((System.ComponentModel.ISupportInitialize)psbClose).EndInit();
			((System.ComponentModel.ISupportInitialize)panelControl).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// async void event handler, so an exception from GetData is not caught here.
		/// </summary>
		private async void FormDocExplorer_Load(object sender, EventArgs e)
		{
			await ctrlDocExplorer.GetData();
		}




		private void psbClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void FormDocExplorerV2_OurAfterShow(object sender, EventArgs e)
		{
			ctrlDocExplorer.Focus();
		}
	}
}
