/*
 * A dialog that shows a folder tree rooted at a given path and reports the folder the user picks.
 * Fill adds one root node, and AddDirectories then walks every subdirectory recursively. Each
 * child node's Tag holds its lower-cased full path, and the node matching the lower-cased default
 * path is preselected. OK copies the selected node's Tag into SelectedPath and closes, and a
 * double-click does the same. The tree cannot be collapsed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace WelveVio {
	public class FormFolderSelect : FormBase {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TreeView treeView;
		private WelveVio.OurButton psbCancel;
		private WelveVio.OurButton psbOk;
		private System.Windows.Forms.ImageList imageList;

		/// <summary>
		/// Stays "" unless OK is clicked while a node is selected, so callers read it after the
		/// dialog closes.
		/// </summary>
		public string SelectedPath { get { return selectedPath; } set { selectedPath = value; } }
		private string selectedPath = "";

		public FormFolderSelect() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void FormFolderSelect_Load(object sender, System.EventArgs e) {
			Icon = LibClass.Instance.FormAppShellInstance.Icon;
		}

		/// <summary>
		/// Lower-casing defaultPath makes it comparable with the lower-cased child Tags. The root's
		/// Tag keeps fullPath as given, so the root itself is never matched. If nothing matches,
		/// the root is selected. A null defaultPath throws at ToLower.
		/// </summary>
		public void Fill(string mapName, string fullPath, string defaultPath) {
			TreeNode node = treeView.Nodes.Add(mapName);
			node.Tag = fullPath;
			node.ImageIndex = 0;
			defaultPath = defaultPath.ToLower();
			AddDirectories(node, fullPath, defaultPath);
			if (treeView.SelectedNode == null)
				treeView.SelectedNode = node;
			node.ExpandAll();
		}

		private void AddDirectories(TreeNode node, string path, string defaultPath) {
			// Any error, such as an unreadable directory, is swallowed, so that branch keeps only
			// the children added before the failure.
			try {
				DirectoryInfo di = new DirectoryInfo(path);
				foreach (DirectoryInfo subDir in di.GetDirectories()) {
					TreeNode subNode = new TreeNode(subDir.Name);
					subNode.Tag = subDir.FullName.ToLower();
					subNode.ImageIndex = 0;
					node.Nodes.Add(subNode);
					// Only the first match is selected, because SelectedNode is then no longer
					// null. An empty defaultPath selects nothing. Example: "C:\Data\Logs" becomes
					// "c:\data\logs" and matches the Logs node.
					if (treeView.SelectedNode == null && defaultPath.Length > 0 && subNode.Tag.Equals(defaultPath))
						treeView.SelectedNode = subNode;
					AddDirectories(subNode, subNode.Tag.ToString(), defaultPath);
				}
			}
			catch { }
		}

		private void psbOk_Click(object sender, System.EventArgs e) {
			if (treeView.SelectedNode != null)
				selectedPath = treeView.SelectedNode.Tag.ToString();
			Close();
		}

		private void psbCancel_Click(object sender, System.EventArgs e) {
			Close();
		}

		private void treeView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			psbOk.PerformClick();
		}

		private void treeView_BeforeCollapse(object sender, System.Windows.Forms.TreeViewCancelEventArgs e) {
			// Cancelling every collapse keeps the tree as ExpandAll left it, since plus/minus
			// buttons are hidden.
			e.Cancel = true;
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFolderSelect));
			this.treeView = new System.Windows.Forms.TreeView();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.psbCancel = new WelveVio.OurButton();
			this.psbOk = new WelveVio.OurButton();
			((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
			this.SuspendLayout();
			// 
			// treeView
			// 
			resources.ApplyResources(this.treeView, "treeView");
			this.treeView.FullRowSelect = true;
			this.treeView.HotTracking = true;
			this.treeView.ImageList = this.imageList;
			this.treeView.Name = "treeView";
			this.treeView.ShowPlusMinus = false;
			this.treeView.ShowRootLines = false;
			this.treeView.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeCollapse);
			this.treeView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDoubleClick);
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "folder.gif");
			// 
			// psbCancel
			// 
			resources.ApplyResources(this.psbCancel, "psbCancel");
			this.psbCancel.ImageOptions.ImageIndex = ((int)(resources.GetObject("psbCancel.ImageOptions.ImageIndex")));
			this.psbCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbCancel.ImageOptions.SvgImage")));
			this.psbCancel.Name = "psbCancel";
			this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
			// 
			// psbOk
			// 
			resources.ApplyResources(this.psbOk, "psbOk");
			this.psbOk.ImageOptions.ImageIndex = ((int)(resources.GetObject("psbOk.ImageOptions.ImageIndex")));
			this.psbOk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbOk.ImageOptions.SvgImage")));
			this.psbOk.Name = "psbOk";
			this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
			// 
			// FormFolderSelect
			// 
			this.AcceptButton = this.psbOk;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.psbCancel);
			this.Controls.Add(this.psbOk);
			this.Controls.Add(this.treeView);
			this.Name = "FormFolderSelect";
			this.Load += new System.EventHandler(this.FormFolderSelect_Load);
			((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
