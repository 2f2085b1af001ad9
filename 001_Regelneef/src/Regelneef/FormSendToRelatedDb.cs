/*
 * Sends a file to a related database that the user picks from a lookup. SetFile must be called
 * before the send to supply the file name and bytes. BeforeShow loads the database list into cmbDb
 * and selects the first entry. On send, DoValidate gates the upload, the repository posts it with
 * the chosen database's API key under an overlay, and the form closes only when the result is 0.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormSendToRelatedDb : FormAppBase2
    {
        private IDiversenRepo diversenRepo;
        /// <summary>
        /// Filled in BeforeShow. psbSend_Click looks up the selected rd_id in this list.
        /// </summary>
        private List<RelatedDbModel> dblist;
        private LabelControl lblRd_desc;
        private OurButton psbSend;
        private LabelControl lblRd_apikey;
        private OurTextEdit sleFileNameBase;
        private OurLookUpEdit cmbDb;
        private OurTextEdit sleFileNameExt;
        private OurButton psbCancel;
        /// <summary>
        /// Set together with fileBytes by SetFile. DoValidate refuses to send while either one is
        /// empty.
        /// </summary>
        private string fileName = "";
        private byte[] fileBytes = null;

        public FormSendToRelatedDb()
        {
            InitializeComponent();
            diversenRepo = AppRoot.Get<IDiversenRepo>();

            //User/Permission niet van toepassing
            UserPermString = "";
        }

        private System.ComponentModel.IContainer components = null;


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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSendToRelatedDb));
            this.psbSend = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblRd_desc = new DevExpress.XtraEditors.LabelControl();
            this.lblRd_apikey = new DevExpress.XtraEditors.LabelControl();
            this.sleFileNameBase = new WelveVio.OurTextEdit();
            this.cmbDb = new WelveVio.OurLookUpEdit();
            this.sleFileNameExt = new WelveVio.OurTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFileNameBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFileNameBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFileNameExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFileNameExt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // psbSend
            // 
            resources.ApplyResources(this.psbSend, "psbSend");
            this.psbSend.Name = "psbSend";
            this.psbSend.Click += new System.EventHandler(this.psbSend_Click);
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // lblRd_desc
            // 
            resources.ApplyResources(this.lblRd_desc, "lblRd_desc");
            this.lblRd_desc.Name = "lblRd_desc";
            // 
            // lblRd_apikey
            // 
            resources.ApplyResources(this.lblRd_apikey, "lblRd_apikey");
            this.lblRd_apikey.Name = "lblRd_apikey";
            // 
            // sleFileNameBase
            // 
            this.sleFileNameBase.BindByName = true;
            resources.ApplyResources(this.sleFileNameBase, "sleFileNameBase");
            this.sleFileNameBase.Name = "sleFileNameBase";
            this.sleFileNameBase.Properties.AutoHeight = ((bool)(resources.GetObject("sleFileNameBase.Properties.AutoHeight")));
            this.sleFileNameBase.Properties.MaskSettings.Set("mask", null);
            this.sleFileNameBase.Properties.NullValuePrompt = resources.GetString("sleFileNameBase.Properties.NullValuePrompt");
            // 
            // cmbDb
            // 
            resources.ApplyResources(this.cmbDb, "cmbDb");
            this.cmbDb.Name = "cmbDb";
            this.cmbDb.OurReadOnly = false;
            this.cmbDb.PopupWidthSameAsControlWidth = true;
            this.cmbDb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbDb.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbDb.Properties.Buttons1")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbDb.Properties.Buttons2")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbDb.Properties.Buttons3"))))});
            this.cmbDb.Properties.DropDownRows = 2;
            this.cmbDb.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbDb.Properties.PopupWidth = 100;
            this.cmbDb.Properties.ShowFooter = false;
            this.cmbDb.Properties.ShowHeader = false;
            this.cmbDb.Properties.SortColumnIndex = -1;
            // 
            // sleFileNameExt
            // 
            this.sleFileNameExt.BindByName = true;
            resources.ApplyResources(this.sleFileNameExt, "sleFileNameExt");
            this.sleFileNameExt.Name = "sleFileNameExt";
            this.sleFileNameExt.Properties.AutoHeight = ((bool)(resources.GetObject("sleFileNameExt.Properties.AutoHeight")));
            this.sleFileNameExt.Properties.MaskSettings.Set("mask", null);
            this.sleFileNameExt.Properties.NullValuePrompt = resources.GetString("sleFileNameExt.Properties.NullValuePrompt");
            this.sleFileNameExt.Properties.ReadOnly = true;
            // 
            // FormSendToRelatedDb
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.sleFileNameExt);
            this.Controls.Add(this.cmbDb);
            this.Controls.Add(this.sleFileNameBase);
            this.Controls.Add(this.lblRd_apikey);
            this.Controls.Add(this.lblRd_desc);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbSend);
            this.Name = "FormSendToRelatedDb";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFileNameBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFileNameBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFileNameExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFileNameExt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        /// <summary>
        /// Splits the name, so "report.xlsx" gives base "report" and extension ".xlsx". The
        /// extension box is read-only, which means the user can only rename the base.
        /// </summary>
        public void SetFile(string fileName, byte[] fileBytes)
        {
            this.fileName = fileName;
            this.fileBytes = fileBytes;

            sleFileNameBase.Text = Path.GetFileNameWithoutExtension(fileName);
            sleFileNameExt.Text = Path.GetExtension(fileName);
        }

        /// <summary>
        /// With an empty list the lookup gets no data source and EditValue stays null, so
        /// DoValidate fails and Send does nothing. DropDownRows is set to the count so every entry
        /// shows at once.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            dblist = await AppClass.Instance.AppLists.GetRelatedDbList();
            if (dblist.Count > 0)
            {
                cmbDb.Properties.DataSource = dblist;
                cmbDb.Properties.ValueMember = "rd_id";
                cmbDb.Properties.DisplayMember = "rd_desc";
                cmbDb.AddLookUpColumnInfo(true);
                cmbDb.EditValue = dblist[0].rd_id;
                cmbDb.Properties.DropDownRows = dblist.Count;
            }
        }

        private async void psbSend_Click(object sender, EventArgs e)
        {
            if (DoValidate())
            {
                bool doClose = true;

                IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this);

                try
                {
                    // EditValue holds the rd_id because ValueMember was set to "rd_id" in
                    // BeforeShow.
                    RelatedDbModel? db = dblist.FirstOrDefault(x => x.rd_id == (int)cmbDb.EditValue);
                    ImportFileModel imfile = new ImportFileModel() { Type = ImportFileTypes.Rekenplaat };
                    // The upload name joins the possibly edited base to the original extension.
                    imfile.Filename = sleFileNameBase.Text + sleFileNameExt.Text;
                    imfile.Data = fileBytes;

                    // A result of 0 is treated as success. Any other value shows an error and
                    // keeps the form open so the user can retry.
                    int result = await diversenRepo.PostImportFile(imfile, db!.rd_apikey);
                    if (result == 0)
                        OF.TaskbarNotifier(db.rd_desc!, RegelneefStrings.FormSendToRelatedDb_BestandVerzonden);
                    else
                    {
                        doClose = false;
                        OF.ErrorBox("", RegelneefStrings.FormSendToRelatedDb_BestandNietVerzonden);
                    }
                }
                finally
                {
                    // Runs even if the post throws, so the overlay never stays over the form.
                    SplashScreenManager.CloseOverlayForm(overlayHandle);
                }

                if (doClose) await Ok();
            }
        }

        /// <summary>
        /// Returns false on the first failed check and shows no message, so an invalid Send click
        /// silently does nothing.
        /// </summary>
        private bool DoValidate()
        {
            bool ret = true;

            if (cmbDb.EditValue == null) ret = false;
            if (ret && fileName.IsNullOrWhiteSpace()) ret = false;
            if (ret && fileBytes == null) ret = false;

            return ret;
        }

    }
}
