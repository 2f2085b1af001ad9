/*
 * Dialog that creates one named subfolder under a base folder shown read-only. The caller sets
 * BasePath and may prefill Folder, then shows the form. The make button, which is also the
 * AcceptButton, validates the input, creates the directory and closes the form only if creation
 * succeeded. The caller reads IsSucces and Folder afterwards.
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
    public class FormFolderEdit : FormBase
    {
        /// <summary>
        /// Stays false until Directory.CreateDirectory succeeds. Closing with psbClose leaves it
        /// false.
        /// </summary>
        private bool isSucces;
        private LabelControl lblBaseFolder;
        private OurButton psbClose;
        private OurButton psbMakeFolder;
        private LabelControl lblFolder;
        private OurTextEdit sleBaseFolder;
        private OurTextEdit sleFolder;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
 

        public FormFolderEdit()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFolderEdit));
            this.lblBaseFolder = new DevExpress.XtraEditors.LabelControl();
            this.sleBaseFolder = new WelveVio.OurTextEdit();
            this.psbMakeFolder = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.lblFolder = new DevExpress.XtraEditors.LabelControl();
            this.sleFolder = new WelveVio.OurTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBaseFolder)).BeginInit();
            this.sleBaseFolder.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMakeFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFolder)).BeginInit();
            this.sleFolder.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // lblBaseFolder
            // 
            resources.ApplyResources(this.lblBaseFolder, "lblBaseFolder");
            this.lblBaseFolder.Name = "lblBaseFolder";
            // 
            // sleBaseFolder
            // 
            this.sleBaseFolder.BindByName = true;
            resources.ApplyResources(this.sleBaseFolder, "sleBaseFolder");
            this.sleBaseFolder.Name = "sleBaseFolder";
            this.sleBaseFolder.Properties.AutoHeight = ((bool)(resources.GetObject("sleBaseFolder.Properties.AutoHeight")));
            this.sleBaseFolder.Properties.Mask.EditMask = resources.GetString("sleBaseFolder.Properties.Mask.EditMask");
            this.sleBaseFolder.Properties.NullValuePrompt = resources.GetString("sleBaseFolder.Properties.NullValuePrompt");
            this.sleBaseFolder.Properties.ReadOnly = true;
            // 
            // psbMakeFolder
            // 
            resources.ApplyResources(this.psbMakeFolder, "psbMakeFolder");
            this.psbMakeFolder.Name = "psbMakeFolder";
            this.psbMakeFolder.Click += new System.EventHandler(this.psbMakeFolder_Click);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // lblFolder
            // 
            resources.ApplyResources(this.lblFolder, "lblFolder");
            this.lblFolder.Name = "lblFolder";
            // 
            // sleFolder
            // 
            this.sleFolder.BindByName = true;
            resources.ApplyResources(this.sleFolder, "sleFolder");
            this.sleFolder.Name = "sleFolder";
            this.sleFolder.Properties.AutoHeight = ((bool)(resources.GetObject("sleFolder.Properties.AutoHeight")));
            this.sleFolder.Properties.Mask.EditMask = resources.GetString("sleFolder.Properties.Mask.EditMask");
            this.sleFolder.Properties.MaxLength = 50;
            this.sleFolder.Properties.NullValuePrompt = resources.GetString("sleFolder.Properties.NullValuePrompt");
            // 
            // FormFolderEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.psbMakeFolder;
            this.Controls.Add(this.sleFolder);
            this.Controls.Add(this.sleBaseFolder);
            this.Controls.Add(this.lblFolder);
            this.Controls.Add(this.psbMakeFolder);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.lblBaseFolder);
            this.Name = "FormFolderEdit";
            this.Load += new System.EventHandler(this.FormFolderEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
            this.sleBaseFolder.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBaseFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMakeFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            this.sleFolder.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFolder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Write-only. The value is shown with OF.AddSlash applied, so concatenating the folder
        /// name after it forms the full path.
        /// </summary>
        public string BasePath
        {
            set { sleBaseFolder.Text = OF.AddSlash(value); }
        }

        public bool IsSucces
        {
            get { return isSucces; }
        }

        /// <summary>
        /// Folder name, no path
        /// </summary>
        public string Folder
        {
            // Returns the text as typed, without the trimming used when the directory is created.
            get
            {
                return sleFolder.Text;
            }
            set
            {
                sleFolder.Text = value;
            }
        }

        #region Methods
        /// <summary>
        /// Checks run in order and stop at the first failure, because each is guarded by valid, so
        /// only one message appears. The checks are: the base folder is non-empty, the trimmed name
        /// is non-empty, and the combined path does not already exist. For example, C:\Data\ plus "
        /// New " is checked as C:\Data\New.
        /// </summary>
        private bool DoValidate()
        {
            bool valid = true;

            if (valid && sleBaseFolder.Text.Trim().Length == 0)
            {
                valid = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblBaseFolder.Text));
            }
            if (valid && sleFolder.Text.Trim().Length == 0)
            {
                valid = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblFolder.Text));
                sleFolder.Focus();
            }
            if (valid)
            {
                string fullName = sleBaseFolder.Text + sleFolder.Text.Trim();
                if (Directory.Exists(fullName))
                {
                    valid = false;
                    OF.InfoBox(this.Text, string.Format(WelveVioStrings.FormFolderEdit_Map_0_bestaat_al, fullName));
                    sleBaseFolder.Focus();
                }
            }
            return valid;
        }

        #endregion

        /// <summary>
        /// Builds the same full path that DoValidate checked. If CreateDirectory throws, a message
        /// is shown and the form stays open for another try; it closes only after success.
        /// </summary>
        private void psbMakeFolder_Click(object sender, EventArgs e)
        {
            if (DoValidate())
            {
                string fullName = sleBaseFolder.Text + sleFolder.Text.Trim();
                try
                {
                    Directory.CreateDirectory(fullName);
                    isSucces = true;
                }
                catch ( Exception ex )
                {
                    OF.InfoBox(this.Text, string.Format(WelveVioStrings.FormFolderEdit_Map_0_NietGemaaktMelding_1, fullName, ex.Message));
                    sleFolder.Focus();
                }
                if (isSucces)
                {
                    Close();
                }
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormFolderEdit_Load(object sender, EventArgs e)
        {
            this.Icon = LibClass.Instance.FormAppShellInstance.Icon;
        }
    }
}
