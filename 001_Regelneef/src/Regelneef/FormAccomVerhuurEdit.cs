/*
 * Edits one accommodation rental company record in a form whose fields are laid out from resources
 * and bound by name. Before the form shows, BeforeShow loads the record, or starts a new one, and
 * wires an EditController to it. The OK and Cancel buttons go through the base form's Ok and
 * Cancel, and the controller calls back into EditControllerValidate and EditControllerSave, which
 * write the shared model through the repository. The two phone buttons take their number and the
 * company name from the text fields each time their menu opens.
 */
using DevExpress.Utils;
using Regelneef.Controls;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace Regelneef
{
    public class FormAccomVerhuurEdit : FormAppBase2
    {
        IAccomRepo repo;
        AccomVerhuurModel model;
        OurButton psbOk;
        Controls.CtrlPhoneMenuButton psbAv_mobiel;
        Controls.CtrlPhoneMenuButton psbAv_tel;
        OurTextEdit sleAv_mobiel;
        DevExpress.XtraEditors.LabelControl label10;
        OurTextEdit sleAv_reknr;
        DevExpress.XtraEditors.LabelControl label17;
        OurHyperLinkEdit sleAv_website;
        OurHyperLinkEdit sleAv_email;
        DevExpress.XtraEditors.LabelControl label15;
        DevExpress.XtraEditors.LabelControl label14;
        OurTextEdit sleAv_fax;
        DevExpress.XtraEditors.LabelControl lblAv_naam;
        OurTextEdit sleAv_contactpersoon;
        OurTextEdit sleAv_naam;
        DevExpress.XtraEditors.LabelControl label8;
        OurTextEdit sleAv_tel;
        DevExpress.XtraEditors.LabelControl label9;
        OurButton psbCancel;
        IContainer components = null;

        public FormAccomVerhuurEdit()
        {
            InitializeComponent();
            // The repository is resolved once here and is used by both BeforeShow and
            // EditControllerSave.
            repo = AppRoot.Get<IAccomRepo>();
            this.BroadcastString = "ACCOMVERHUUR";
            this.UserPermString = "FORMACCOMVERHUUR";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAccomVerhuurEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.psbAv_mobiel = new Regelneef.Controls.CtrlPhoneMenuButton();
            this.psbAv_tel = new Regelneef.Controls.CtrlPhoneMenuButton();
            this.sleAv_mobiel = new WelveVio.OurTextEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.sleAv_reknr = new WelveVio.OurTextEdit();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.sleAv_website = new WelveVio.OurHyperLinkEdit();
            this.sleAv_email = new WelveVio.OurHyperLinkEdit();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.sleAv_fax = new WelveVio.OurTextEdit();
            this.lblAv_naam = new DevExpress.XtraEditors.LabelControl();
            this.sleAv_contactpersoon = new WelveVio.OurTextEdit();
            this.sleAv_naam = new WelveVio.OurTextEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.sleAv_tel = new WelveVio.OurTextEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_mobiel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_mobiel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_reknr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_reknr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_website)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_website.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_fax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_contactpersoon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_contactpersoon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_tel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_tel.Properties)).BeginInit();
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
            // psbAv_mobiel
            // 
            resources.ApplyResources(this.psbAv_mobiel, "psbAv_mobiel");
            this.psbAv_mobiel.Name = "psbAv_mobiel";
            this.psbAv_mobiel.OurBeforePhoneMenuShow += new Regelneef.Controls.CtrlPhoneMenuButton.OurBeforePhoneMenuShowEventHandler(this.psbAv_mobiel_OurBeforePhoneMenuShow);
            // 
            // psbAv_tel
            // 
            resources.ApplyResources(this.psbAv_tel, "psbAv_tel");
            this.psbAv_tel.Name = "psbAv_tel";
            this.psbAv_tel.OurBeforePhoneMenuShow += new Regelneef.Controls.CtrlPhoneMenuButton.OurBeforePhoneMenuShowEventHandler(this.psbAv_tel_OurBeforePhoneMenuShow);
            // 
            // sleAv_mobiel
            // 
            this.sleAv_mobiel.BindByName = true;
            resources.ApplyResources(this.sleAv_mobiel, "sleAv_mobiel");
            this.sleAv_mobiel.Name = "sleAv_mobiel";
            this.sleAv_mobiel.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_mobiel.Properties.AutoHeight")));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // sleAv_reknr
            // 
            this.sleAv_reknr.BindByName = true;
            resources.ApplyResources(this.sleAv_reknr, "sleAv_reknr");
            this.sleAv_reknr.Name = "sleAv_reknr";
            this.sleAv_reknr.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_reknr.Properties.AutoHeight")));
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // sleAv_website
            // 
            this.sleAv_website.BindByName = true;
            resources.ApplyResources(this.sleAv_website, "sleAv_website");
            this.sleAv_website.Name = "sleAv_website";
            this.sleAv_website.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_website.Properties.AutoHeight")));
            this.sleAv_website.Properties.SingleClick = false;
            this.sleAv_website.Properties.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.sleAv_website.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // sleAv_email
            // 
            this.sleAv_email.BindByName = true;
            resources.ApplyResources(this.sleAv_email, "sleAv_email");
            this.sleAv_email.Name = "sleAv_email";
            this.sleAv_email.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_email.Properties.AutoHeight")));
            this.sleAv_email.Properties.SingleClick = false;
            this.sleAv_email.Properties.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.sleAv_email.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // sleAv_fax
            // 
            this.sleAv_fax.BindByName = true;
            resources.ApplyResources(this.sleAv_fax, "sleAv_fax");
            this.sleAv_fax.Name = "sleAv_fax";
            this.sleAv_fax.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_fax.Properties.AutoHeight")));
            // 
            // lblAv_naam
            // 
            resources.ApplyResources(this.lblAv_naam, "lblAv_naam");
            this.lblAv_naam.Name = "lblAv_naam";
            // 
            // sleAv_contactpersoon
            // 
            this.sleAv_contactpersoon.BindByName = true;
            resources.ApplyResources(this.sleAv_contactpersoon, "sleAv_contactpersoon");
            this.sleAv_contactpersoon.Name = "sleAv_contactpersoon";
            this.sleAv_contactpersoon.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_contactpersoon.Properties.AutoHeight")));
            // 
            // sleAv_naam
            // 
            this.sleAv_naam.BindByName = true;
            resources.ApplyResources(this.sleAv_naam, "sleAv_naam");
            this.sleAv_naam.Name = "sleAv_naam";
            this.sleAv_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_naam.Properties.AutoHeight")));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // sleAv_tel
            // 
            this.sleAv_tel.BindByName = true;
            resources.ApplyResources(this.sleAv_tel, "sleAv_tel");
            this.sleAv_tel.Name = "sleAv_tel";
            this.sleAv_tel.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_tel.Properties.AutoHeight")));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // FormAccomVerhuurEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbAv_mobiel);
            this.Controls.Add(this.psbAv_tel);
            this.Controls.Add(this.sleAv_mobiel);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.sleAv_reknr);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.sleAv_website);
            this.Controls.Add(this.sleAv_email);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.sleAv_fax);
            this.Controls.Add(this.lblAv_naam);
            this.Controls.Add(this.sleAv_contactpersoon);
            this.Controls.Add(this.sleAv_naam);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.sleAv_tel);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormAccomVerhuurEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_mobiel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_mobiel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_reknr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_reknr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_website.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_website)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_fax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_contactpersoon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_contactpersoon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_tel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        async Task BeforeShow(object sender, EventArgs e)
        {
            // A MainId of zero or below means no stored record, so an empty model is created
            // instead of loading one.
            if (MainId > 0)
                model = await repo.GetAccomVerhuurItem(MainId);
            else
                model = new AccomVerhuurModel();

            // A new controller is built around the current model on each show, so validation and
            // save act on exactly that instance.
            EditController = new EditController(model);
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;

            if (IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Accommodatieverhuurbedrijf);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Accommodatieverhuurbedrijf);
            }

            // View permission on an existing record turns the form read-only and replaces the edit
            // title set just above.
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);

                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Accommodatieverhuurbedrijf);
                }
            }
        }

        async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        async Task EditControllerSave(Object sender, EditController.OperationEventArgs e)
        {
            bool succeeded = false;

            var controller = sender as EditController;

            if (controller.IsNew)
                succeeded = await repo.InsertAccomVerhuur(model) > -1;
            else
                succeeded = await repo.UpdateAccomVerhuur(model);

            e.OperationSucceeded = succeeded;
        }

        Task EditControllerValidate(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            Boolean flag = true;

            // Only the name is required, and a name of only whitespace fails too.
            if (sleAv_naam.Text.IsNullOrWhiteSpace())
            {
                flag = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblAv_naam.Text));
                sleAv_naam.Focus();
            }

            if (!flag) e.Cancel = true;

            // No work is awaited, so an already completed task is returned.
            return Task.FromResult<object>(null);
        }

        void psbAv_tel_OurBeforePhoneMenuShow(object sender, EventArgs e)
        {
            // The number is read when the menu opens, so unsaved edits are used.
            psbAv_tel.SetReceiver(sleAv_tel.Text, sleAv_naam.Text);
        }

        void psbAv_mobiel_OurBeforePhoneMenuShow(object sender, EventArgs e)
        {
            psbAv_mobiel.SetReceiver(sleAv_mobiel.Text, sleAv_naam.Text);
        }

    }
}
