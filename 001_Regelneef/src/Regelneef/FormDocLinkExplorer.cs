/*
 * Window around a CtrlDocExplorerV2 that the caller configures through Explorer before showing, as
 * DocLinkHelpers does. On Load it takes its title from the explorer, fetches data and shows
 * RefInfo. On close it sends a FolderLinkRefreshMessage with the doc type code, reference id and
 * link count, using the doc type code as token so only listeners for that type receive it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Regelneef
{
	public class FormDocLinkExplorer : FormAppBase2
	{
		private CtrlDocExplorerV2 ctrlDocExplorer;
		private OurButton psbClose;
		private LabelControl lblRefInfo;
		private System.ComponentModel.IContainer components = null;

		public FormDocLinkExplorer()
		{
			InitializeComponent();

		}

		/// <summary>
		/// Callers must finish setup through this before Show, because Load reads caption, data and
		/// RefInfo from it.
		/// </summary>
		public CtrlDocExplorerV2 Explorer => ctrlDocExplorer;

		private async void FormDocLinkExplorer_Load(object sender, EventArgs e)
		{
			Text = ctrlDocExplorer.GetCaption();
			await ctrlDocExplorer.GetData();
			// A blank RefInfo leaves the label at its empty designer text.
			if (!ctrlDocExplorer.RefInfo.IsNullOrWhiteSpace())
				lblRefInfo.Text = ctrlDocExplorer.RefInfo;
		}




		private void psbClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void FormDocLinkExplorer_FormClosed(object sender, FormClosedEventArgs e)
		{
			// No message is sent when no doc type was set, for example when SetDocType got null
			// for an unknown code.
			if (ctrlDocExplorer.DocType != null)
			{
				Messenger.Default.Send<FolderLinkRefreshMessage>(new FolderLinkRefreshMessage
				{
					DocType = ctrlDocExplorer.DocType.dt_code,
					RefId = ctrlDocExplorer.RefId,
					LinkCount = ctrlDocExplorer.LinkCount
				}, ctrlDocExplorer.DocType.dt_code);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ctrlDocExplorer = new CtrlDocExplorerV2();
			psbClose = new OurButton();
			lblRefInfo = new LabelControl();
			((System.ComponentModel.ISupportInitialize)psbClose).BeginInit();
			SuspendLayout();
			// 
			// ctrlDocExplorer
			// 
			ctrlDocExplorer.AllowDrop = true;
			ctrlDocExplorer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ctrlDocExplorer.Location = new Point(0, 0);
			ctrlDocExplorer.Name = "ctrlDocExplorer";
			ctrlDocExplorer.Padding = new Padding(2);
			ctrlDocExplorer.Size = new Size(788, 340);
			ctrlDocExplorer.TabIndex = 0;
			// 
			// psbClose
			// 
			psbClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			psbClose.Location = new Point(695, 341);
			psbClose.Name = "psbClose";
			psbClose.Size = new Size(91, 22);
			psbClose.TabIndex = 4;
			psbClose.Text = "Sluiten";
			psbClose.Click += psbClose_Click;
			// 
			// lblRefInfo
			// 
			lblRefInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			lblRefInfo.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblRefInfo.Appearance.Options.UseFont = true;
			lblRefInfo.Location = new Point(8, 344);
			lblRefInfo.Name = "lblRefInfo";
			lblRefInfo.Size = new Size(0, 13);
			lblRefInfo.TabIndex = 5;
			// 
			// FormDocLinkExplorer
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(788, 366);
			Controls.Add(lblRefInfo);
			Controls.Add(psbClose);
			Controls.Add(ctrlDocExplorer);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormDocLinkExplorer";
			Text = "FormFolderLink";
			FormClosed += FormDocLinkExplorer_FormClosed;
			Load += FormDocLinkExplorer_Load;
			((System.ComponentModel.ISupportInitialize)psbClose).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}

	/// <summary>
	/// Payload of the close broadcast; LinkCount is the explorer's count at the moment the form
	/// closed.
	/// </summary>
	public class FolderLinkRefreshMessage
	{
		public string DocType { get; set; }
		public int RefId { get; set; }
		public int LinkCount { get; set; }
	}


}
