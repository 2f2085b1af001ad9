/*
 * Dialog that lists the subfolders of BasePath, filters them by a search text and lets the user
 * pick one into a read-only box. The caller sets BasePath, and optionally SuggestedName, before
 * showing the form, because Load immediately fills the list. Pressing OK copies the box into
 * SelectedFolder, while Close leaves SelectedFolder unchanged. The edit button opens
 * FormFolderEdit to create a new folder; on success it selects that folder and presses OK itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using System.IO;

namespace WelveVio
{
    public class FormFolder : FormBase
    {
        private LabelControl label2;
        private LabelControl label1;
        private OurTextEdit sleSearch;
        private System.Windows.Forms.ListBox lsbFolders;
        private OurButton psbSearch;
        private DevExpress.XtraEditors.GroupControl grbFolders;
        private OurButton psbSelect;
        private OurButton psbOpen;
        private OurTextEdit sleSelectedFolder;
        private OurButton psbClose;
        private OurButton psbOk;
        private OurButton psbDeselect;
        private OurButton psbEditFolder;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Set through BasePath, which passes the value through OF.AddSlash. Search uses its length
        /// to cut this prefix off each full path.
        /// </summary>
        private string basePath = "";
        /// <summary>
        /// Changes only through SelectedFolder, which psbOk_Click sets. After Close, the caller
        /// still reads whatever value it held before.
        /// </summary>
        private string selectedFolder = "";
        /// <summary>
        /// Used only as the initial name offered in FormFolderEdit.
        /// </summary>
        private string suggestedName = "";

        public FormFolder()
        {
            //
            // Required for Windows Form Designer support
            //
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFolder));
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.sleSelectedFolder = new WelveVio.OurTextEdit();
            this.grbFolders = new DevExpress.XtraEditors.GroupControl();
            this.psbEditFolder = new WelveVio.OurButton();
            this.psbDeselect = new WelveVio.OurButton();
            this.psbOpen = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.psbSearch = new WelveVio.OurButton();
            this.lsbFolders = new System.Windows.Forms.ListBox();
            this.sleSearch = new WelveVio.OurTextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.psbOk = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleSelectedFolder)).BeginInit();
            this.sleSelectedFolder.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbFolders)).BeginInit();
            this.grbFolders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDeselect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleSearch)).BeginInit();
            this.sleSearch.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // sleSelectedFolder
            // 
            this.sleSelectedFolder.BindByName = true;
            resources.ApplyResources(this.sleSelectedFolder, "sleSelectedFolder");
            this.sleSelectedFolder.Name = "sleSelectedFolder";
            this.sleSelectedFolder.Properties.AutoHeight = ((bool)(resources.GetObject("sleSelectedFolder.Properties.AutoHeight")));
            this.sleSelectedFolder.Properties.Mask.EditMask = resources.GetString("sleSelectedFolder.Properties.Mask.EditMask");
            this.sleSelectedFolder.Properties.NullValuePrompt = resources.GetString("sleSelectedFolder.Properties.NullValuePrompt");
            this.sleSelectedFolder.Properties.ReadOnly = true;
            // 
            // grbFolders
            // 
            resources.ApplyResources(this.grbFolders, "grbFolders");
            this.grbFolders.Controls.Add(this.psbEditFolder);
            this.grbFolders.Controls.Add(this.psbDeselect);
            this.grbFolders.Controls.Add(this.psbOpen);
            this.grbFolders.Controls.Add(this.psbSelect);
            this.grbFolders.Controls.Add(this.psbSearch);
            this.grbFolders.Controls.Add(this.lsbFolders);
            this.grbFolders.Controls.Add(this.sleSearch);
            this.grbFolders.Controls.Add(this.label1);
            this.grbFolders.Name = "grbFolders";
            // 
            // psbEditFolder
            // 
            resources.ApplyResources(this.psbEditFolder, "psbEditFolder");
            this.psbEditFolder.Name = "psbEditFolder";
            this.psbEditFolder.Click += new System.EventHandler(this.psbEditFolder_Click);
            // 
            // psbDeselect
            // 
            resources.ApplyResources(this.psbDeselect, "psbDeselect");
            this.psbDeselect.Name = "psbDeselect";
            this.psbDeselect.Click += new System.EventHandler(this.psbDeselect_Click);
            // 
            // psbOpen
            // 
            resources.ApplyResources(this.psbOpen, "psbOpen");
            this.psbOpen.Name = "psbOpen";
            this.psbOpen.Click += new System.EventHandler(this.psbOpen_Click);
            // 
            // psbSelect
            // 
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
            // 
            // psbSearch
            // 
            resources.ApplyResources(this.psbSearch, "psbSearch");
            this.psbSearch.Name = "psbSearch";
            this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
            // 
            // lsbFolders
            // 
            resources.ApplyResources(this.lsbFolders, "lsbFolders");
            this.lsbFolders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.lsbFolders.Name = "lsbFolders";
            this.lsbFolders.DoubleClick += new System.EventHandler(this.lsbFolders_DoubleClick);
            // 
            // sleSearch
            // 
            this.sleSearch.BindByName = true;
            resources.ApplyResources(this.sleSearch, "sleSearch");
            this.sleSearch.Name = "sleSearch";
            this.sleSearch.Properties.AutoHeight = ((bool)(resources.GetObject("sleSearch.Properties.AutoHeight")));
            this.sleSearch.Properties.Mask.EditMask = resources.GetString("sleSearch.Properties.Mask.EditMask");
            this.sleSearch.Properties.NullValuePrompt = resources.GetString("sleSearch.Properties.NullValuePrompt");
            this.sleSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sleSearch_KeyDown);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // FormFolder
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbOk);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.grbFolders);
            this.Controls.Add(this.sleSelectedFolder);
            this.Controls.Add(this.label2);
            this.Name = "FormFolder";
            this.Load += new System.EventHandler(this.FormFolder_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sleSearch_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
            this.sleSelectedFolder.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleSelectedFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbFolders)).EndInit();
            this.grbFolders.ResumeLayout(false);
            this.grbFolders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDeselect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            this.sleSearch.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public string BasePath
        {
            get { return basePath; }
            set { basePath = OF.AddSlash(value); }
        }

        /// <summary>
        /// The setter also writes the read-only box, so a value set before showing the form appears
        /// there and is preselected by Search.
        /// </summary>
        public string SelectedFolder
        {
            get { return selectedFolder; }
            set
            {
                selectedFolder = value;
                sleSelectedFolder.Text = value;
            }
        }

        public string SuggestedName
        {
            set { suggestedName = value; }
        }

        private void psbSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// The search text is trimmed and upper-cased, then matched as a substring of each
        /// upper-cased full path. Because the whole path is matched, text that occurs in basePath
        /// matches every folder. Matching entries are shown relative to basePath: with basePath
        /// C:\Data\ and entry C:\Data\Projects, the list shows Projects.
        /// </summary>
        private void Search()
        {
            string search = sleSearch.Text.Trim().ToUpper();
            string[] folders = new string[0];
            int bassePathL = basePath.Length;
            try
            {
                // If reading fails, an error box is shown and folders stays empty, so the list
                // ends up cleared.
                folders = Directory.GetDirectories(basePath);
                Array.Sort(folders);
            }
            catch (Exception e)
            {
                OF.ErrorBox(this.Text, string.Format(WelveVioStrings.FormFolder_Mappen_0_NietGelezenMelding_1, basePath, e.Message));
            }

            lsbFolders.Items.Clear();
            foreach (string folder in folders)
            {
                bool put = false;
                if (search.Length == 0)
                {
                    put = true;
                }
                else if (folder.ToUpper().IndexOf(search) > -1)
                {
                    put = true;
                }
                if (put)
                {
                    lsbFolders.Items.Add(folder.Substring(bassePathL));
                }
                // Reselects the item equal to the chosen folder's text, when the list holds one.
                lsbFolders.SelectedItem = sleSelectedFolder.Text;
            }
        }

        /// <summary>
        /// Search runs here, so BasePath must already be set when the form loads.
        /// </summary>
        private void FormFolder_Load(object sender, EventArgs e)
        {
            Icon = LibClass.Instance.FormAppShellInstance.Icon;
            grbFolders.Text = WelveVioStrings.FormFolder_MappenIn + " [" + BasePath + "]";
            Search();
        }

        private void lsbFolders_DoubleClick(object sender, EventArgs e)
        {
            SelectMap();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            SelectMap();
        }

        /// <summary>
        /// Copies the list selection into the read-only box. With nothing selected, the box keeps
        /// its current text.
        /// </summary>
        private void SelectMap()
        {
            if (lsbFolders.SelectedItem != null)
            {
                sleSelectedFolder.Text = lsbFolders.SelectedItem.ToString();

            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void psbOk_Click(object sender, EventArgs e)
        {
            SelectedFolder = sleSelectedFolder.Text;
            Close();
        }

        private void psbOpen_Click(object sender, EventArgs e)
        {
            if (lsbFolders.SelectedItem != null)
            {
                // Rebuilds the full path by putting BasePath back in front of the relative name
                // shown in the list.
                OF.ExploreFolder(BasePath  + lsbFolders.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// This handler is also attached to the form's KeyDown. Enter reruns Search.
        /// </summary>
        private void sleSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Search();
            }
        }

        /// <summary>
        /// Clearing the box means a later OK returns an empty SelectedFolder.
        /// </summary>
        private void psbDeselect_Click(object sender, EventArgs e)
        {
            sleSelectedFolder.Text = "";
        }

        /// <summary>
        /// IsSucces is read right after Show, so it reflects the dialog's outcome only if Show with
        /// IsModal set returns after the dialog closes. On success the new folder is put in the
        /// box, the list is refreshed, and OK is clicked programmatically to close this dialog with
        /// that folder.
        /// </summary>
        private void psbEditFolder_Click(object sender, EventArgs e)
        {
            FormFolderEdit dlg = new FormFolderEdit();
            dlg.BasePath = basePath;
            dlg.Folder = suggestedName;
            dlg.SetTarget(LibClass.Instance.FormAppShellInstance, CurrentScreen);
            dlg.IsModal = true;
            dlg.Show();
            if (dlg.IsSucces)
            {
                sleSelectedFolder.Text = dlg.Folder;
                Search();
                psbOk.Focus();
                psbOk.PerformClick();
            }
        }
    }
}
