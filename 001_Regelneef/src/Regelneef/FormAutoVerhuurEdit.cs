/*
 * Shows one car rental company record for entry, editing or read-only viewing. BeforeShow loads
 * the record from the repository by MainId, or starts a new model, and wraps it in an
 * EditController whose save event writes to that repository and whose validation requires a name.
 * The gender lookup is bound explicitly to av_cont_man, while most text editors set BindByName.
 * The Ok and Cancel buttons await the form's Ok and Cancel. For an existing record with view
 * permission, BeforeShow disables the controls and leaves only a close button.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Regelneef.Controls;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    /// <summary>
    /// The form to show the auto verhuur edit form
    /// </summary>
    public class FormAutoVerhuurEdit : FormAppBase2
    {
        /// <summary>
        /// Set by the constructor; the model stays null until BeforeShow assigns it.
        /// </summary>
        IAutoVerhuurRepo repo;
        AutoVerhuurModel model;

        private LabelControl lblAv_Naam;
        private LabelControl label2;
        private OurTextEdit sleAv_Naam;
        private OurButton psbOk;
        private OurButton psbCancel;
        private OurTextEdit sleAv_cont_tussen;
        private OurTextEdit sleAv_cont_voorl;
        private OurTextEdit sleAv_cont_achter;
        private LabelControl label28;
        private OurTextEdit sleAv_postcode;
        private LabelControl label7;
        private LabelControl label5;
        private LabelControl label3;
        private LabelControl label4;
        private OurHyperLinkEdit sleAv_email;
        private OurTextEdit sleAv_tel;
        private OurTextEdit sleAv_adres;
        private OurTextEdit sleAv_plaats;
        private OurLookUpEdit cmbGeslacht;
        private CtrlPhoneMenuButton psbAv_tel;
        private OurTextEdit sleAv_Fax;
        private IContainer components = null;

        /// <summary>
        /// The form constructor
        /// </summary>
        public FormAutoVerhuurEdit()
        {
            InitializeComponent();
            repo = AppRoot.Get<IAutoVerhuurRepo>();
            BroadcastString = "AUTOVERHUUR";
            UserPermString = "FORMAUTOVERHUUR";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAutoVerhuurEdit));
            this.psbOk = new OurButton();
            this.psbCancel = new OurButton();
            this.sleAv_Naam = new OurTextEdit();
            this.sleAv_Fax = new OurTextEdit();
            this.lblAv_Naam = new LabelControl();
            this.label2 = new LabelControl();
            this.sleAv_cont_tussen = new OurTextEdit();
            this.sleAv_cont_voorl = new OurTextEdit();
            this.sleAv_cont_achter = new OurTextEdit();
            this.label28 = new LabelControl();
            this.sleAv_postcode = new OurTextEdit();
            this.label7 = new LabelControl();
            this.label5 = new LabelControl();
            this.label3 = new LabelControl();
            this.label4 = new LabelControl();
            this.sleAv_email = new OurHyperLinkEdit();
            this.sleAv_tel = new OurTextEdit();
            this.sleAv_adres = new OurTextEdit();
            this.sleAv_plaats = new OurTextEdit();
            this.cmbGeslacht = new OurLookUpEdit();
            this.psbAv_tel = new CtrlPhoneMenuButton();
            ((ISupportInitialize)(this.psbOk)).BeginInit();
            ((ISupportInitialize)(this.psbCancel)).BeginInit();
            ((ISupportInitialize)(this.sleAv_Naam)).BeginInit();
            ((ISupportInitialize)(this.sleAv_Naam.Properties)).BeginInit();
            ((ISupportInitialize)(this.sleAv_Fax)).BeginInit();
            ((ISupportInitialize)(this.sleAv_Fax.Properties)).BeginInit();
            ((ISupportInitialize)(this.sleAv_cont_tussen)).BeginInit();
            ((ISupportInitialize)(this.sleAv_cont_tussen.Properties)).BeginInit();
            ((ISupportInitialize)(this.sleAv_cont_voorl)).BeginInit();
            ((ISupportInitialize)(this.sleAv_cont_voorl.Properties)).BeginInit();
            ((ISupportInitialize)(this.sleAv_cont_achter)).BeginInit();
            ((ISupportInitialize)(this.sleAv_cont_achter.Properties)).BeginInit();
            ((ISupportInitialize)(this.sleAv_postcode)).BeginInit();
            ((ISupportInitialize)(this.sleAv_postcode.Properties)).BeginInit();
            ((ISupportInitialize)(this.sleAv_email)).BeginInit();
            ((ISupportInitialize)(this.sleAv_email.Properties)).BeginInit();
            ((ISupportInitialize)(this.sleAv_tel)).BeginInit();
            ((ISupportInitialize)(this.sleAv_tel.Properties)).BeginInit();
            ((ISupportInitialize)(this.sleAv_adres)).BeginInit();
            ((ISupportInitialize)(this.sleAv_adres.Properties)).BeginInit();
            ((ISupportInitialize)(this.sleAv_plaats)).BeginInit();
            ((ISupportInitialize)(this.sleAv_plaats.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbGeslacht)).BeginInit();
            ((ISupportInitialize)(this.cmbGeslacht.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // psbOk
            //
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new EventHandler(this.psbOk_Click);
            //
            // psbCancel
            //
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new EventHandler(this.psbCancel_Click);
            //
            // sleAv_Naam
            //
            this.sleAv_Naam.BindByName = true;
            resources.ApplyResources(this.sleAv_Naam, "sleAv_Naam");
            this.sleAv_Naam.Name = "sleAv_Naam";
            this.sleAv_Naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_Naam.Properties.AutoHeight")));
            //
            // sleAv_Fax
            //
            this.sleAv_Fax.BindByName = true;
            resources.ApplyResources(this.sleAv_Fax, "sleAv_Fax");
            this.sleAv_Fax.Name = "sleAv_Fax";
            this.sleAv_Fax.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_Fax.Properties.AutoHeight")));
            //
            // lblAv_Naam
            //
            resources.ApplyResources(this.lblAv_Naam, "lblAv_Naam");
            this.lblAv_Naam.Name = "lblAv_Naam";
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            // sleAv_cont_tussen
            //
            this.sleAv_cont_tussen.BindByName = true;
            resources.ApplyResources(this.sleAv_cont_tussen, "sleAv_cont_tussen");
            this.sleAv_cont_tussen.Name = "sleAv_cont_tussen";
            this.sleAv_cont_tussen.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_cont_tussen.Properties.AutoHeight")));
            //
            // sleAv_cont_voorl
            //
            this.sleAv_cont_voorl.BindByName = true;
            resources.ApplyResources(this.sleAv_cont_voorl, "sleAv_cont_voorl");
            this.sleAv_cont_voorl.Name = "sleAv_cont_voorl";
            this.sleAv_cont_voorl.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_cont_voorl.Properties.AutoHeight")));
            //
            // sleAv_cont_achter
            //
            this.sleAv_cont_achter.BindByName = true;
            resources.ApplyResources(this.sleAv_cont_achter, "sleAv_cont_achter");
            this.sleAv_cont_achter.Name = "sleAv_cont_achter";
            this.sleAv_cont_achter.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_cont_achter.Properties.AutoHeight")));
            //
            // label28
            //
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            //
            // sleAv_postcode
            //
            this.sleAv_postcode.BindByName = true;
            resources.ApplyResources(this.sleAv_postcode, "sleAv_postcode");
            this.sleAv_postcode.Name = "sleAv_postcode";
            this.sleAv_postcode.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_postcode.Properties.AutoHeight")));
            this.sleAv_postcode.Properties.CharacterCasing = CharacterCasing.Upper;
            //
            // label7
            //
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            //
            // label5
            //
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            //
            // label3
            //
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            //
            // label4
            //
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            //
            // sleAv_email
            //
            this.sleAv_email.BindByName = true;
            resources.ApplyResources(this.sleAv_email, "sleAv_email");
            this.sleAv_email.Name = "sleAv_email";
            this.sleAv_email.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_email.Properties.AutoHeight")));
            this.sleAv_email.Properties.SingleClick = false;
            this.sleAv_email.Properties.StartKey = new DevExpress.Utils.KeyShortcut(Keys.F4);
            this.sleAv_email.Properties.TextEditStyle = TextEditStyles.Standard;
            this.sleAv_email.OpenLink += new OpenLinkEventHandler(this.sleAv_email_OpenLink);
            //
            // sleAv_tel
            //
            this.sleAv_tel.BindByName = true;
            resources.ApplyResources(this.sleAv_tel, "sleAv_tel");
            this.sleAv_tel.Name = "sleAv_tel";
            this.sleAv_tel.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_tel.Properties.AutoHeight")));
            //
            // sleAv_adres
            //
            this.sleAv_adres.BindByName = true;
            resources.ApplyResources(this.sleAv_adres, "sleAv_adres");
            this.sleAv_adres.Name = "sleAv_adres";
            this.sleAv_adres.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_adres.Properties.AutoHeight")));
            //
            // sleAv_plaats
            //
            this.sleAv_plaats.BindByName = true;
            resources.ApplyResources(this.sleAv_plaats, "sleAv_plaats");
            this.sleAv_plaats.Name = "sleAv_plaats";
            this.sleAv_plaats.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_plaats.Properties.AutoHeight")));
            this.sleAv_plaats.Properties.CharacterCasing = CharacterCasing.Upper;
            //
            // cmbGeslacht
            //
            resources.ApplyResources(this.cmbGeslacht, "cmbGeslacht");
            this.cmbGeslacht.Name = "cmbGeslacht";
            this.cmbGeslacht.OurReadOnly = false;
            this.cmbGeslacht.PopupWidthSameAsControlWidth = true;
            this.cmbGeslacht.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("cmbGeslacht.Properties.Buttons"))))});
            this.cmbGeslacht.Properties.DropDownRows = 2;
            this.cmbGeslacht.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbGeslacht.Properties.PopupWidth = 100;
            this.cmbGeslacht.Properties.ShowFooter = false;
            this.cmbGeslacht.Properties.ShowHeader = false;
            this.cmbGeslacht.Properties.SortColumnIndex = -1;
            //
            // psbAv_tel
            //
            resources.ApplyResources(this.psbAv_tel, "psbAv_tel");
            this.psbAv_tel.Name = "psbAv_tel";
            this.psbAv_tel.OurBeforePhoneMenuShow += new CtrlPhoneMenuButton.OurBeforePhoneMenuShowEventHandler(this.psbAv_tel_OurBeforePhoneMenuShow);
            //
            // FormAutoVerhuurEdit
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbAv_tel);
            this.Controls.Add(this.cmbGeslacht);
            this.Controls.Add(this.sleAv_cont_tussen);
            this.Controls.Add(this.sleAv_cont_voorl);
            this.Controls.Add(this.sleAv_cont_achter);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.sleAv_postcode);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.sleAv_email);
            this.Controls.Add(this.sleAv_tel);
            this.Controls.Add(this.sleAv_adres);
            this.Controls.Add(this.sleAv_plaats);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblAv_Naam);
            this.Controls.Add(this.sleAv_Fax);
            this.Controls.Add(this.sleAv_Naam);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormAutoVerhuurEdit";
            this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((ISupportInitialize)(this.psbOk)).EndInit();
            ((ISupportInitialize)(this.psbCancel)).EndInit();
            ((ISupportInitialize)(this.sleAv_Naam.Properties)).EndInit();
            ((ISupportInitialize)(this.sleAv_Naam)).EndInit();
            ((ISupportInitialize)(this.sleAv_Fax.Properties)).EndInit();
            ((ISupportInitialize)(this.sleAv_Fax)).EndInit();
            ((ISupportInitialize)(this.sleAv_cont_tussen.Properties)).EndInit();
            ((ISupportInitialize)(this.sleAv_cont_tussen)).EndInit();
            ((ISupportInitialize)(this.sleAv_cont_voorl.Properties)).EndInit();
            ((ISupportInitialize)(this.sleAv_cont_voorl)).EndInit();
            ((ISupportInitialize)(this.sleAv_cont_achter.Properties)).EndInit();
            ((ISupportInitialize)(this.sleAv_cont_achter)).EndInit();
            ((ISupportInitialize)(this.sleAv_postcode.Properties)).EndInit();
            ((ISupportInitialize)(this.sleAv_postcode)).EndInit();
            ((ISupportInitialize)(this.sleAv_email.Properties)).EndInit();
            ((ISupportInitialize)(this.sleAv_email)).EndInit();
            ((ISupportInitialize)(this.sleAv_tel.Properties)).EndInit();
            ((ISupportInitialize)(this.sleAv_tel)).EndInit();
            ((ISupportInitialize)(this.sleAv_adres.Properties)).EndInit();
            ((ISupportInitialize)(this.sleAv_adres)).EndInit();
            ((ISupportInitialize)(this.sleAv_plaats.Properties)).EndInit();
            ((ISupportInitialize)(this.sleAv_plaats)).EndInit();
            ((ISupportInitialize)(this.cmbGeslacht.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbGeslacht)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// This is an async void event handler, so an exception thrown by Ok is not returned to the
        /// caller that raised the click.
        /// </summary>
        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        async Task BeforeShow(object sender, EventArgs e)
        {
            // A MainId above zero loads that record, for example 42; zero or a negative id gives
            // an empty new model.
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new AutoVerhuurModel();

            EditController = new EditController(model);

            // The lambda reads the form's model and repo fields when the save runs, not when it is
            // attached.
            EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await EditController.GenericSaveToRepoAsync<AutoVerhuurModel, IAutoVerhuurRepo>(model, repo, saveEvents);
            };

            EditController.ValidateAsync += EditControllerValidate;

            // Man maps to true and Vrouw to false. With ValueMember set to IsMan, the lookup's
            // EditValue is that bool, and each change is written into av_cont_man.
            List<GeslachtModel> geslachtList = new List<GeslachtModel>()
            {
                new GeslachtModel(SoltaZaStrings.Man, true),
                new GeslachtModel(SoltaZaStrings.Vrouw, false)
            };

            cmbGeslacht.Properties.DataSource = geslachtList;
            cmbGeslacht.Properties.ValueMember = "IsMan";
            cmbGeslacht.Properties.DisplayMember = "Naam";

            //Bind controls
            cmbGeslacht.DataBindings.Add("EditValue", model, "av_cont_man", true, DataSourceUpdateMode.OnPropertyChanged);

            cmbGeslacht.AddLookUpColumnInfo();

            //Set form caption and readonly status
            if (IsAppend)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Autoverhuurbedrijf);
            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.Autoverhuurbedrijf);
            }

            // Only existing records with view permission become read-only; a new record never
            // takes this path.
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Autoverhuurbedrijf);
                }
            }
        }

        Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool valid = true;

            // A name of only spaces counts as empty. The user sees a message, focus moves to the
            // field, and Cancel stops the save.
            if (sleAv_Naam.Text.Trim() == "")
            {
                valid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblAv_Naam.Text));
                sleAv_Naam.Focus();
            }

            if (!valid)
                e.Cancel = true;

            // The check runs synchronously, so a completed task is returned.
            return Task.FromResult<object>(null);
        }

        private void sleAv_email_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // A null value becomes an empty string, so no mail is started.
            string email = e.EditValue?.ToString() ?? "";
            if (email.Length > 0)
            {
                RNMail mail = new RNMail();
                mail.AddReceiver("", email);
                mail.Start();
            }
        }

        private void psbAv_tel_OurBeforePhoneMenuShow(object sender, EventArgs e)
        {
            // The phone menu gets the phone and name text as it is each time the menu opens,
            // including unsaved edits.
            psbAv_tel.SetReceiver(sleAv_tel.Text, sleAv_Naam.Text);
        }
    }
}
