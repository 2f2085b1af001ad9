/*
 * Edits one AdmModel record (code, description, a loonheffingnr field and a read-only guid)
 * together with two per-record counters kept in a separate counter store. BeforeShow loads the
 * record, or creates a blank model when MainId is not positive, and wires the EditController save
 * and validate handlers. For an existing record it also reads both counters under keys built from
 * a prefix plus MainId and remembers their starting values. On OK the row is saved first; only if
 * that succeeds and the form is not appending is each enabled, changed counter written back, and
 * then the form closes.
 */
using DevExpress.Drawing;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormAdmEdit : FormAppBase2
    {
        private IAdmRepo repo;
        private AdmModel model;

        private DevExpress.XtraEditors.LabelControl lblAf_code;
        private OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblAf_oms;
        private OurTextEdit sleAf_code;
        private OurTextEdit sleAf_oms;

        /// <summary>
        /// Stays -1 until BeforeShow reads the stored counter for an existing record; psbOk_Click
        /// compares the edited value against it so an unchanged counter is not written.
        /// </summary>
        private int counterPersnrOrig = -1;
        private int counterDebnrOrig = -1;

        public FormAdmEdit()
        {
            InitializeComponent();

            UserPermString = "FORMFINADMIN";
            BroadcastString = "ADM";

            // Resolved once here; BeforeShow loads the model through it and the save handler
            // writes the model back through it.
            repo = AppRoot.Get<IAdmRepo>();
        }

        private DevExpress.XtraEditors.LabelControl label4;
        private OurTextEditNum sleCounterPersnr;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.HyperlinkLabelControl lnkCounterPersnrEdit;
        private OurButton psbCancel;
        private DevExpress.XtraEditors.HyperlinkLabelControl lnkCounterDebnrEdit;
        private DevExpress.XtraEditors.LabelControl label6;
        private OurTextEditNum sleCounterDebnr;
        private OurTextEdit sleAf_loonheffingnr;
        private DevExpress.XtraEditors.LabelControl label7;
        private OurButton psbHelp;
        private DevExpress.XtraEditors.LabelControl label3;
        private OurTextEdit sleAf_guid;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdmEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleAf_code = new WelveVio.OurTextEdit();
            this.lblAf_code = new DevExpress.XtraEditors.LabelControl();
            this.lblAf_oms = new DevExpress.XtraEditors.LabelControl();
            this.sleAf_oms = new WelveVio.OurTextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.sleCounterPersnr = new WelveVio.OurTextEditNum();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.lnkCounterPersnrEdit = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.lnkCounterDebnrEdit = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.sleCounterDebnr = new WelveVio.OurTextEditNum();
            this.sleAf_loonheffingnr = new WelveVio.OurTextEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.psbHelp = new WelveVio.OurButton();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.sleAf_guid = new WelveVio.OurTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAf_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAf_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAf_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAf_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCounterPersnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCounterPersnr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCounterDebnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCounterDebnr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAf_loonheffingnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAf_loonheffingnr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAf_guid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAf_guid.Properties)).BeginInit();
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
            // sleAf_code
            // 
            this.sleAf_code.BindByName = true;
            resources.ApplyResources(this.sleAf_code, "sleAf_code");
            this.sleAf_code.Name = "sleAf_code";
            this.sleAf_code.Properties.AutoHeight = ((bool)(resources.GetObject("sleAf_code.Properties.AutoHeight")));
            this.sleAf_code.Properties.Mask.EditMask = resources.GetString("sleAf_code.Properties.Mask.EditMask");
            this.sleAf_code.Properties.NullValuePrompt = resources.GetString("sleAf_code.Properties.NullValuePrompt");
            // 
            // lblAf_code
            // 
            resources.ApplyResources(this.lblAf_code, "lblAf_code");
            this.lblAf_code.Name = "lblAf_code";
            // 
            // lblAf_oms
            // 
            resources.ApplyResources(this.lblAf_oms, "lblAf_oms");
            this.lblAf_oms.Name = "lblAf_oms";
            // 
            // sleAf_oms
            // 
            this.sleAf_oms.BindByName = true;
            resources.ApplyResources(this.sleAf_oms, "sleAf_oms");
            this.sleAf_oms.Name = "sleAf_oms";
            this.sleAf_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleAf_oms.Properties.AutoHeight")));
            this.sleAf_oms.Properties.Mask.EditMask = resources.GetString("sleAf_oms.Properties.Mask.EditMask");
            this.sleAf_oms.Properties.NullValuePrompt = resources.GetString("sleAf_oms.Properties.NullValuePrompt");
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // sleCounterPersnr
            // 
            this.sleCounterPersnr.BindByName = false;
            resources.ApplyResources(this.sleCounterPersnr, "sleCounterPersnr");
            this.sleCounterPersnr.EmptyIsNull = false;
            this.sleCounterPersnr.Name = "sleCounterPersnr";
            this.sleCounterPersnr.Properties.AutoHeight = ((bool)(resources.GetObject("sleCounterPersnr.Properties.AutoHeight")));
            this.sleCounterPersnr.Properties.Mask.EditMask = resources.GetString("sleCounterPersnr.Properties.Mask.EditMask");
            this.sleCounterPersnr.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleCounterPersnr.Properties.Mask.MaskType")));
            this.sleCounterPersnr.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleCounterPersnr.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleCounterPersnr.Properties.NullValuePrompt = resources.GetString("sleCounterPersnr.Properties.NullValuePrompt");
            this.sleCounterPersnr.ZeroIsNull = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lnkCounterPersnrEdit
            // 
            resources.ApplyResources(this.lnkCounterPersnrEdit, "lnkCounterPersnrEdit");
            this.lnkCounterPersnrEdit.Name = "lnkCounterPersnrEdit";
            this.lnkCounterPersnrEdit.TabStop = true;
            this.lnkCounterPersnrEdit.Click += new System.EventHandler(this.lnkCounterPersnrEdit_LinkClicked);
            // 
            // lnkCounterDebnrEdit
            // 
            resources.ApplyResources(this.lnkCounterDebnrEdit, "lnkCounterDebnrEdit");
            this.lnkCounterDebnrEdit.Name = "lnkCounterDebnrEdit";
            this.lnkCounterDebnrEdit.TabStop = true;
            this.lnkCounterDebnrEdit.Click += new System.EventHandler(this.lnkCounterDebnrEdit_LinkClicked);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // sleCounterDebnr
            // 
            this.sleCounterDebnr.BindByName = false;
            resources.ApplyResources(this.sleCounterDebnr, "sleCounterDebnr");
            this.sleCounterDebnr.EmptyIsNull = false;
            this.sleCounterDebnr.Name = "sleCounterDebnr";
            this.sleCounterDebnr.Properties.AutoHeight = ((bool)(resources.GetObject("sleCounterDebnr.Properties.AutoHeight")));
            this.sleCounterDebnr.Properties.Mask.EditMask = resources.GetString("sleCounterDebnr.Properties.Mask.EditMask");
            this.sleCounterDebnr.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleCounterDebnr.Properties.Mask.MaskType")));
            this.sleCounterDebnr.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleCounterDebnr.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleCounterDebnr.Properties.NullValuePrompt = resources.GetString("sleCounterDebnr.Properties.NullValuePrompt");
            this.sleCounterDebnr.ZeroIsNull = false;
            // 
            // sleAf_loonheffingnr
            // 
            this.sleAf_loonheffingnr.BindByName = true;
            resources.ApplyResources(this.sleAf_loonheffingnr, "sleAf_loonheffingnr");
            this.sleAf_loonheffingnr.Name = "sleAf_loonheffingnr";
            this.sleAf_loonheffingnr.Properties.AutoHeight = ((bool)(resources.GetObject("sleAf_loonheffingnr.Properties.AutoHeight")));
            this.sleAf_loonheffingnr.Properties.Mask.EditMask = resources.GetString("sleAf_loonheffingnr.Properties.Mask.EditMask");
            this.sleAf_loonheffingnr.Properties.NullValuePrompt = resources.GetString("sleAf_loonheffingnr.Properties.NullValuePrompt");
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // psbHelp
            // 
            this.psbHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbHelp.ImageOptions.SvgImage")));
            this.psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            resources.ApplyResources(this.psbHelp, "psbHelp");
            this.psbHelp.Name = "psbHelp";
            this.psbHelp.Click += new System.EventHandler(this.psbHelp_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // sleAf_guid
            // 
            this.sleAf_guid.BindByName = true;
            resources.ApplyResources(this.sleAf_guid, "sleAf_guid");
            this.sleAf_guid.Name = "sleAf_guid";
            this.sleAf_guid.Properties.AutoHeight = ((bool)(resources.GetObject("sleAf_guid.Properties.AutoHeight")));
            this.sleAf_guid.Properties.MaskSettings.Set("mask", null);
            this.sleAf_guid.Properties.NullValuePrompt = resources.GetString("sleAf_guid.Properties.NullValuePrompt");
            this.sleAf_guid.Properties.ReadOnly = true;
            // 
            // FormAdmEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.sleAf_guid);
            this.Controls.Add(this.psbHelp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.sleAf_loonheffingnr);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lnkCounterDebnrEdit);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.sleCounterDebnr);
            this.Controls.Add(this.lnkCounterPersnrEdit);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.sleCounterPersnr);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.sleAf_oms);
            this.Controls.Add(this.sleAf_code);
            this.Controls.Add(this.lblAf_oms);
            this.Controls.Add(this.lblAf_code);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormAdmEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAf_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAf_code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAf_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAf_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCounterPersnr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCounterPersnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCounterDebnr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCounterDebnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAf_loonheffingnr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAf_loonheffingnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAf_guid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAf_guid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // MainId above zero means an existing row to load; zero or negative starts a blank
            // model, and the new-versus-existing branch below relies on EditController.IsNew.
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new AdmModel();

            EditController = new EditController(model);
            // The handler reads the model field when it runs, so it saves whichever instance
            // BeforeShow assigned.
            EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
            };
            EditController.ValidateAsync += EditControllerValidate;

            // A new record has no counters yet, so the edit links are hidden and the counter
            // fields are not loaded.
            if (EditController.IsNew)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.FinanciëleAdministratie);
                lnkCounterPersnrEdit.Visible = false;
                lnkCounterDebnrEdit.Visible = false;
            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.FinanciëleAdministratie);
                lnkCounterPersnrEdit.Visible = true;
                lnkCounterDebnrEdit.Visible = true;

                // The key joins a fixed prefix to the record id, e.g. MainId 7 gives "UZK_ADM7";
                // psbOk_Click must build the identical key to write the counter back.
                String key = "UZK_ADM" + MainId.ToString();
                counterPersnrOrig = await AppRoot.Get<ICounterRepo>().View(key);
                sleCounterPersnr.EditValue = counterPersnrOrig;

                key = "DEBNR_ADM" + MainId.ToString();
                counterDebnrOrig = await AppRoot.Get<ICounterRepo>().View(key);
                sleCounterDebnr.EditValue = counterDebnrOrig;
            }

            // Outside append mode, a permission item with View set disables every control and
            // hides OK, so the form becomes a read-only viewer with a close button.
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);

                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.FinanciëleAdministratie);
                }
            }
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            // Counters are written only after SaveRow returns true, so a failed or rejected save
            // leaves them untouched.
            bool doClose = await SaveRow();
            if (doClose)
            {
                if (!IsAppend)
                {
                    // Only a counter field that is enabled, as its edit link makes it, is compared
                    // and written.
                    if (sleCounterPersnr.Enabled)
                    {
                        // Example: original 120, user enters 150, so Set stores 150 under the key;
                        // if the field still shows 120, nothing is written.
                        if ((int)sleCounterPersnr.EditValue != counterPersnrOrig)
                        {
                            int newNr = (int)sleCounterPersnr.EditValue;
                            String key = "UZK_ADM" + MainId.ToString();
                            await AppRoot.Get<ICounterRepo>().Set(key, newNr);
                        }
                    }

                    if (sleCounterDebnr.Enabled)
                    {
                        if ((int)sleCounterDebnr.EditValue != counterDebnrOrig)
                        {
                            int newNr = (int)sleCounterDebnr.EditValue;
                            String key = "DEBNR_ADM" + MainId.ToString();
                            await AppRoot.Get<ICounterRepo>().Set(key, newNr);
                        }
                    }
                }

                Close();
            }
        }

        /// <summary>
        /// Checks the code and then the description; the first one that is empty or only whitespace
        /// shows a message and receives focus, and later checks are skipped. On failure e.Cancel is
        /// set, and a completed task is returned because the check itself is synchronous.
        /// </summary>
        private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool isValid = true;

            if (isValid && sleAf_code.Text.Trim() == "")
            {
                isValid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblAf_code.Text));
                sleAf_code.Focus();
            }

            if (isValid && sleAf_oms.Text.Trim() == "")
            {
                isValid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblAf_oms.Text));
                sleAf_oms.Focus();
            }


            if (!isValid)
                e.Cancel = true;

            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Unlocks the counter field; psbOk_Click writes the counter only while the field is
        /// enabled.
        /// </summary>
        private void lnkCounterPersnrEdit_LinkClicked(object sender, EventArgs e)
        {
            sleCounterPersnr.Enabled = true;
        }

        private void lnkCounterDebnrEdit_LinkClicked(object sender, EventArgs e)
        {
            sleCounterDebnr.Enabled = true;
        }

        private void psbHelp_Click(object sender, EventArgs e)
        {
            OF.ShowHelp("Uitgifte_van_nummers.htm");
        }
    }
}
