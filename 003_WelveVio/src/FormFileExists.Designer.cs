using System;
using System.Windows.Forms;

namespace WelveVio {
    partial class FormFileExists {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		#region Base
        public string fileName = "";
        public string fileExt = "";
        public string filePath = "";
        #endregion

        public FormFileExists() {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFileExists));
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.rdbRename = new System.Windows.Forms.RadioButton();
            this.rdbOverwrite = new System.Windows.Forms.RadioButton();
            this.sleNewName = new WelveVio.OurTextEdit();
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblExt = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblMessage.Appearance.Font")));
            this.lblMessage.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // rdbRename
            // 
            this.rdbRename.Checked = true;
            resources.ApplyResources(this.rdbRename, "rdbRename");
            this.rdbRename.Name = "rdbRename";
            this.rdbRename.TabStop = true;
            this.rdbRename.CheckedChanged += new System.EventHandler(this.rdbRename_CheckedChanged);
            // 
            // rdbOverwrite
            // 
            resources.ApplyResources(this.rdbOverwrite, "rdbOverwrite");
            this.rdbOverwrite.Name = "rdbOverwrite";
            this.rdbOverwrite.CheckedChanged += new System.EventHandler(this.rdbOverwrite_CheckedChanged);
            // 
            // sleNewName
            // 
            resources.ApplyResources(this.sleNewName, "sleNewName");
            this.sleNewName.Name = "sleNewName";
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // lblExt
            // 
            resources.ApplyResources(this.lblExt, "lblExt");
            this.lblExt.Name = "lblExt";
            // 
            // FormFileExists
            // 
            this.AcceptButton = this.psbOk;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.lblExt);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Controls.Add(this.sleNewName);
            this.Controls.Add(this.rdbOverwrite);
            this.Controls.Add(this.rdbRename);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblMessage);
            this.Name = "FormFileExists";
            this.OurAfterShow += new WelveVio.FormBase.OurAfterShowEventHandler(this.FormFileExists_OurAfterShow);
            this.Load += new System.EventHandler(this.FormFileExists_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region Eventhandlers
        private void FormFileExists_Load(object sender, System.EventArgs e) {
			this.Icon = LibClass.Instance.FormAppShellInstance.Icon;
            lblMessage.Text = String.Format(lblMessage.Text, FileName(fileName, fileExt));
            sleNewName.Text = fileName;

            if (fileExt.Length > 0) {
                lblExt.Text = "." + fileExt;
            }
            else {
                lblExt.Text = "";
            }

            CheckNewnameField();
		}
        
        private bool DoValidate() {
            bool returnValue = true;

            if (rdbRename.Checked) {
                sleNewName.Text = sleNewName.Text.Trim();

                if (returnValue && sleNewName.Text.Length == 0) {
                    OF.InfoBox(this.Text, WelveVioStrings.FormFileExists_GeenNaamIngevuld);
                    returnValue = false;
                    sleNewName.Focus();
                }

                if (returnValue && sleNewName.Text == fileName) {
                    OF.InfoBox(this.Text, WelveVioStrings.FormFileExists_NaamNietVeranderdWijzig);
                    returnValue = false;
                    sleNewName.Focus();
                }

                if (returnValue && System.IO.File.Exists(filePath + FileName(sleNewName.Text, fileExt))) {
                    string str = String.Format(WelveVioStrings.FormFileExists_Naam_0_BestaatAl, FileName(sleNewName.Text, fileExt));

                    OF.InfoBox(this.Text, str);
                    returnValue = false;
                    sleNewName.Focus();
                }
            }

            return returnValue;
        }
        #endregion

        #region EventHandlers
        private void psbOk_Click(object sender, System.EventArgs e) {
            if (DoValidate()) {
                SelectionIsMade = true;
                Close();
            }
        }

        private void psbCancel_Click(object sender, System.EventArgs e) {
            Close();
        }

        private void FormFileExists_OurAfterShow(object sender, EventArgs e) {
            sleNewName.Focus();
        }

        private void CheckNewnameField() {
            if (rdbRename.Checked) {
                sleNewName.Enabled = true;
                lblExt.Enabled = true;
            }
            else {
                sleNewName.Enabled = false;
                lblExt.Enabled = false;
            }
        }

        private void rdbRename_CheckedChanged(object sender, EventArgs e) {
            CheckNewnameField();
        }

        private void rdbOverwrite_CheckedChanged(object sender, EventArgs e) {
            CheckNewnameField();
        }
        #endregion

        #region Private methods
        private string FileName(string fileName, string fileExt) {
            string returnValue = fileName;

            if (fileExt.Length > 0) {
                returnValue = returnValue + "." + fileExt;
            }

            return returnValue;
        }
        #endregion

        #region body
        private DevExpress.XtraEditors.LabelControl label2;
        public OurTextEdit sleNewName;
        private WelveVio.OurButton psbOk;
        private WelveVio.OurButton psbCancel;
        public RadioButton rdbRename;
        public RadioButton rdbOverwrite;
        #endregion

        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.LabelControl lblExt;
    }
}
