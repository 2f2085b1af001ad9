/*
 * Edits one QR document info record, a new one or an existing one chosen by MainId. BeforeShow
 * resolves the repository, loads or creates the model, and builds an EditController whose save
 * handler writes the model through the repository and whose validate handler is
 * EditControllerValidate. The OK and Cancel buttons hand off to the base form's Ok and Cancel.
 * Validation checks the fields in a fixed order, reports only the first failure, focuses that
 * field and cancels the event.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System.ComponentModel;
using EditController = SoltaZa.EditController;

namespace Regelneef
{
    public class FormQrDocInfoEdit : FormAppBase2
    {
        private IQrDocInfoRepo repo;
        private QrDocInfoModel model;
        private OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblDi_code;
        /// <summary>
        /// Its CharacterCasing setting turns the typed code into upper case.
        /// </summary>
        private OurTextEdit sleDi_code;
        private OurTextEdit sleDi_targetname;
        private DevExpress.XtraEditors.LabelControl lblDi_targetname;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        public FormQrDocInfoEdit()
        {
            InitializeComponent();

            UserPermString = "FORMQRDOCINFO";
            BroadcastString = "QRDOCINFO";
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormQrDocInfoEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblDi_code = new DevExpress.XtraEditors.LabelControl();
            this.sleDi_code = new WelveVio.OurTextEdit();
            this.sleDi_targetname = new WelveVio.OurTextEdit();
            this.lblDi_targetname = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDi_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDi_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDi_targetname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDi_targetname.Properties)).BeginInit();
            this.SuspendLayout();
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
            // lblDi_code
            // 
            resources.ApplyResources(this.lblDi_code, "lblDi_code");
            this.lblDi_code.Name = "lblDi_code";
            // 
            // sleDi_code
            // 
            this.sleDi_code.BindByName = true;
            resources.ApplyResources(this.sleDi_code, "sleDi_code");
            this.sleDi_code.Name = "sleDi_code";
            this.sleDi_code.Properties.AutoHeight = ((bool)(resources.GetObject("sleDi_code.Properties.AutoHeight")));
            this.sleDi_code.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // sleDi_targetname
            // 
            this.sleDi_targetname.BindByName = true;
            resources.ApplyResources(this.sleDi_targetname, "sleDi_targetname");
            this.sleDi_targetname.Name = "sleDi_targetname";
            this.sleDi_targetname.Properties.AutoHeight = ((bool)(resources.GetObject("sleDi_targetname.Properties.AutoHeight")));
            // 
            // lblDi_targetname
            // 
            resources.ApplyResources(this.lblDi_targetname, "lblDi_targetname");
            this.lblDi_targetname.Name = "lblDi_targetname";
            // 
            // label3
            // 
            this.label3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("label3.Appearance.Font")));
            this.label3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // FormQrDocInfoEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.sleDi_targetname);
            this.Controls.Add(this.lblDi_targetname);
            this.Controls.Add(this.sleDi_code);
            this.Controls.Add(this.lblDi_code);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormQrDocInfoEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDi_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDi_code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDi_targetname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDi_targetname)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            repo = AppRoot.Get<IQrDocInfoRepo>();

            // The list form passes -1 for new records, so zero or below gives an empty model.
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new QrDocInfoModel();

            EditController = new EditController(model);
            // The save handler captures the model and repository of this load and passes the save
            // event arguments on to GenericSaveToRepoAsync.
            EditController.SaveAsync += async (saveSender, saveEvents) => { await EditController.GenericSaveToRepoAsync(model, repo, saveEvents); };
            EditController.ValidateAsync += EditControllerValidate;
            if (EditController.IsNew)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Documentcode);
            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.Documentcode);
            }

            // permissions
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Documentcode);
                }
            }
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool ok = true;
            // Each check starts with ok &&, so after one failure the rest are skipped and only one
            // message and focus change happen.
            if (ok && sleDi_code.Text.IsNullOrWhiteSpace())
            {
                ok = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblDi_code.Text));
                sleDi_code.Focus();
            }

            // A pipe character is rejected in the code.
            if (ok && sleDi_code.Text.Contains("|"))
            {
                ok = false;
                OF.InfoBox(Text, RegelneefStrings.FormQrDocInfoEdit_PipeNietToegestaan);
                sleDi_code.Focus();
            }

            if (ok && sleDi_targetname.Text.IsNullOrWhiteSpace())
            {
                ok = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblDi_targetname.Text));
                sleDi_targetname.Focus();
            }

            // The verbatim @"\\" is two backslashes. The target name fails if it contains a double
            // backslash or a forward slash, or if it ends in a single backslash. For example,
            // "map\sub" passes, while "docs/qr", "map\" and "\\server\share" are rejected.
            if (ok && (!(!sleDi_targetname.Text.Contains(@"\\") && !sleDi_targetname.Text.Contains("/")) || sleDi_targetname.Text.EndsWith(@"\")))
            {
                ok = false;
                OF.InfoBox(Text, RegelneefStrings.FormQrDocInfoEdit_DoelnaamIncorrect);
                sleDi_targetname.Focus();
            }

            // Setting Cancel reports the failed validation back to the EditController that raised
            // the event.
            if (!ok)
                e.Cancel = true;

            // All checks run synchronously, so an already completed task is returned.
            return Task.FromResult<object>(null);
        }
    }
}
