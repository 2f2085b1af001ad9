/*
 * Loads one contact-person model, lets the user edit it, and saves it through the client
 * repository; it also runs in a read-only mode. BeforeShow runs first: it loads the model by
 * MainId or creates an empty one, then wraps it in an EditController whose save and validate
 * events call back into this form. The model is shared state, so the save handler and the user-log
 * button only work after BeforeShow has set it. The OK and Cancel buttons hand off to the base
 * form's Ok and Cancel. The phone buttons and the e-mail link act on what is currently typed in
 * the fields.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public class FormKlantPersoonEdit : FormAppBase2
    {
        private IKlantRepo repo;
        /// <summary>
        /// Null until BeforeShow assigns it; the save handler and psbUserLog_Click read it
        /// afterwards.
        /// </summary>
        private KlantPersoonModel model;

        /// <summary>
        /// The caller sets this before showing the form when appending; BeforeShow copies it into
        /// the new model only in append mode.
        /// </summary>
        public int kp_kl_id;

        DevExpress.XtraEditors.LabelControl lblKp_naam;
        OurButton psbOk;
        DevExpress.XtraEditors.LabelControl label2;
        OurTextEdit sleKp_Naam;
        DevExpress.XtraEditors.LabelControl label3;
        OurHyperLinkEdit sleKp_email;
        OurTextEdit sleKp_tel;
        OurTextEdit sleKp_telmobiel;
        DevExpress.XtraEditors.LabelControl label4;
        OurTextEdit sleKp_functie;
        DevExpress.XtraEditors.LabelControl label5;
        DevExpress.XtraEditors.LabelControl label6;
        OurTextEdit sleKp_fax;
        DevExpress.XtraEditors.LabelControl label27;
        DevExpress.XtraEditors.LabelControl label12;
        OurHyperLinkEdit sleKp_facebook;
        OurHyperLinkEdit sleKp_linkedin;
        OurButton psbUserLog;
        Controls.CtrlPhoneMenuButton psbKp_tel;
        Controls.CtrlPhoneMenuButton psbKp_telmobiel;
        OurButton psbCancel;

        private System.ComponentModel.IContainer components = null;

        public FormKlantPersoonEdit()
        {
            InitializeComponent();
            this.repo = AppRoot.Get<IKlantRepo>();
            base.BroadcastString = "KLANTPERSOON";
            base.UserPermString = "FORMKLANT";
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKlantPersoonEdit));
            this.psbOk = new OurButton();
            this.psbCancel = new OurButton();
            this.sleKp_Naam = new OurTextEdit();
            this.lblKp_naam = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.sleKp_email = new OurHyperLinkEdit();
            this.sleKp_tel = new OurTextEdit();
            this.sleKp_telmobiel = new OurTextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.sleKp_functie = new OurTextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.sleKp_fax = new OurTextEdit();
            this.label27 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.sleKp_facebook = new OurHyperLinkEdit();
            this.sleKp_linkedin = new OurHyperLinkEdit();
            this.psbUserLog = new OurButton();
            this.psbKp_tel = new Controls.CtrlPhoneMenuButton();
            this.psbKp_telmobiel = new Regelneef.Controls.CtrlPhoneMenuButton();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_Naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_Naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_tel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_telmobiel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_telmobiel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_functie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_functie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_fax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_facebook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_facebook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_linkedin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_linkedin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUserLog)).BeginInit();
            base.SuspendLayout();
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
            // sleKp_Naam
            // 
            this.sleKp_Naam.BindByName = true;
            resources.ApplyResources(this.sleKp_Naam, "sleKp_Naam");
            this.sleKp_Naam.Name = "sleKp_Naam";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.sleKp_Naam.Properties).AutoHeight = ((bool)(resources.GetObject("sleKp_Naam.Properties.AutoHeight")));
            // 
            // lblKp_naam
            // 
            resources.ApplyResources(this.lblKp_naam, "lblKp_naam");
            this.lblKp_naam.Name = "lblKp_naam";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // sleKp_email
            // 
            this.sleKp_email.BindByName = true;
            resources.ApplyResources(this.sleKp_email, "sleKp_email");
            this.sleKp_email.Name = "sleKp_email";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.sleKp_email.Properties).AutoHeight = ((bool)(resources.GetObject("sleKp_email.Properties.AutoHeight")));
            this.sleKp_email.Properties.SingleClick = false;
            this.sleKp_email.Properties.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.sleKp_email.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sleKp_email.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.sleKp_email_OpenLink);
            // 
            // sleKp_tel
            // 
            this.sleKp_tel.BindByName = true;
            resources.ApplyResources(this.sleKp_tel, "sleKp_tel");
            this.sleKp_tel.Name = "sleKp_tel";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.sleKp_tel.Properties).AutoHeight = ((bool)(resources.GetObject("sleKp_tel.Properties.AutoHeight")));
            // 
            // sleKp_telmobiel
            // 
            this.sleKp_telmobiel.BindByName = true;
            resources.ApplyResources(this.sleKp_telmobiel, "sleKp_telmobiel");
            this.sleKp_telmobiel.Name = "sleKp_telmobiel";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.sleKp_telmobiel.Properties).AutoHeight = ((bool)(resources.GetObject("sleKp_telmobiel.Properties.AutoHeight")));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // sleKp_functie
            // 
            this.sleKp_functie.BindByName = true;
            resources.ApplyResources(this.sleKp_functie, "sleKp_functie");
            this.sleKp_functie.Name = "sleKp_functie";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.sleKp_functie.Properties).AutoHeight = ((bool)(resources.GetObject("sleKp_functie.Properties.AutoHeight")));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // sleKp_fax
            // 
            this.sleKp_fax.BindByName = true;
            resources.ApplyResources(this.sleKp_fax, "sleKp_fax");
            this.sleKp_fax.Name = "sleKp_fax";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.sleKp_fax.Properties).AutoHeight = ((bool)(resources.GetObject("sleKp_fax.Properties.AutoHeight")));
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // sleKp_facebook
            // 
            this.sleKp_facebook.BindByName = true;
            resources.ApplyResources(this.sleKp_facebook, "sleKp_facebook");
            this.sleKp_facebook.Name = "sleKp_facebook";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.sleKp_facebook.Properties).AutoHeight = ((bool)(resources.GetObject("sleKp_facebook.Properties.AutoHeight")));
            this.sleKp_facebook.Properties.SingleClick = false;
            this.sleKp_facebook.Properties.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.sleKp_facebook.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // sleKp_linkedin
            // 
            this.sleKp_linkedin.BindByName = true;
            resources.ApplyResources(this.sleKp_linkedin, "sleKp_linkedin");
            this.sleKp_linkedin.Name = "sleKp_linkedin";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.sleKp_linkedin.Properties).AutoHeight = ((bool)(resources.GetObject("sleKp_linkedin.Properties.AutoHeight")));
            this.sleKp_linkedin.Properties.SingleClick = false;
            this.sleKp_linkedin.Properties.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.sleKp_linkedin.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // psbUserLog
            // 
            resources.ApplyResources(this.psbUserLog, "psbUserLog");
            this.psbUserLog.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbUserLog.ImageOptions.SvgImage")));
            this.psbUserLog.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbUserLog.Name = "psbUserLog";
            this.psbUserLog.Click += new System.EventHandler(this.psbUserLog_Click);
            // 
            // psbKp_tel
            // 
            resources.ApplyResources(this.psbKp_tel, "psbKp_tel");
            this.psbKp_tel.Name = "psbKp_tel";
            this.psbKp_tel.OurBeforePhoneMenuShow += new Controls.CtrlPhoneMenuButton.OurBeforePhoneMenuShowEventHandler(this.psbKp_tel_OurBeforePhoneMenuShow);
            // 
            // psbKp_telmobiel
            // 
            resources.ApplyResources(this.psbKp_telmobiel, "psbKp_telmobiel");
            this.psbKp_telmobiel.Name = "psbKp_telmobiel";
            this.psbKp_telmobiel.OurBeforePhoneMenuShow += new Controls.CtrlPhoneMenuButton.OurBeforePhoneMenuShowEventHandler(this.psbKp_telmobiel_OurBeforePhoneMenuShow);
            // 
            // FormKlantPersoonEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbKp_telmobiel);
            this.Controls.Add(this.psbKp_tel);
            this.Controls.Add(this.psbUserLog);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.sleKp_facebook);
            this.Controls.Add(this.sleKp_linkedin);
            this.Controls.Add(this.sleKp_fax);
            this.Controls.Add(this.sleKp_functie);
            this.Controls.Add(this.sleKp_Naam);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.sleKp_telmobiel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.sleKp_tel);
            this.Controls.Add(this.sleKp_email);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblKp_naam);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormKlantPersoonEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_Naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_Naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_tel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_telmobiel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_telmobiel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_functie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_functie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_fax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_facebook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_facebook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_linkedin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKp_linkedin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUserLog)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();

        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(Object sender, EventArgs e)
        {
            // A MainId of zero or below means no stored record, so an empty model is used instead
            // of a repository lookup.
            if (this.MainId > 0)
                this.model = await repo.GetKlantPersoonItem(this.MainId);
            else
                this.model = new KlantPersoonModel();

            this.EditController = new EditController(this.model);
            this.EditController.SaveAsync += new EditController.SaveEventHandlerAsync(this.EditControllerSave);
            this.EditController.ValidateAsync += new EditController.CancelEventHandlerAsync(this.EditControllerValidate);

            if (this.IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Contactpersoon);

                // Only new records get the parent id from the form, so editing keeps the parent id
                // that was stored.
                this.model.kp_kl_id = this.kp_kl_id;
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Contactpersoon);
            }

            // The second argument is true only when an existing record is shown.
            AppFunctions.SetUserLogButtonProps(this.psbUserLog, this.IsAppend == false, true);

            if (!IsAppend)
            {
                // When editing and UserPermItem.View is true, the form becomes a viewer: controls
                // are disabled, OK is hidden, Cancel is relabelled and the title changes.
                if (this.UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    this.psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Contactpersoon);
                }
            }
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }
        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            var succeeded = false;
            var controller = (sender as EditController);

            // Insert returns a number, and any value above -1 counts as success, so 0 passes;
            // update returns a bool directly.
            if (controller.IsNew)
                succeeded = await repo.InsertKlantPersoon(this.model) > -1;
            else
                succeeded = await repo.UpdateKlantPersoon(this.model);

            // The outcome goes back to the controller through the event args rather than as a
            // return value.
            e.OperationSucceeded = succeeded;
        }
        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            var succeeded = true;

            // Trimming makes a name of only spaces fail too; for example, "  " becomes "" and the
            // save is cancelled.
            if (sleKp_Naam.Text.Trim() == "")
            {
                succeeded = false;
                WelveVio.OF.InfoBox(this.Text, this.FieldRequiredMsg(lblKp_naam.Text));
                sleKp_Naam.Focus();
            }

            if (!succeeded)
                e.Cancel = true;

            // The check is synchronous, so it returns an already completed task to fit the async
            // handler signature.
            return Task.FromResult<object>(null);
        }

        private void sleKp_email_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Convert.ToString turns a null value into an empty string, so an empty field opens no
            // mail.
            var val = Convert.ToString(e.EditValue);
            if (val.Length > 0)
            {
                var mail = new RNMail();
                mail.AddReceiver("", val);
                mail.Start();
            }
        }
        private async void psbUserLog_Click(object sender, EventArgs e)
        {
            // Needs model.kp_id, so it depends on BeforeShow having run.
            var newForm = new FormUserLogReport("klant", -1, "klantpersoon", model.kp_id);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            await newForm.Show();
        }

        private void psbKp_tel_OurBeforePhoneMenuShow(object sender, EventArgs e)
        {
            // The number and name are read when the menu opens, so unsaved edits are used.
            psbKp_tel.SetReceiver(sleKp_tel.Text, sleKp_Naam.Text);
        }

        private void psbKp_telmobiel_OurBeforePhoneMenuShow(object sender, EventArgs e)
        {
            psbKp_telmobiel.SetReceiver(sleKp_telmobiel.Text, sleKp_Naam.Text);
        }
    }
}
