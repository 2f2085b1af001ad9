/*
 * Backs a dialog for editing one template button model. BeforeShow builds a default model for new
 * records, attaches an EditController with save and validate handlers, sets the caption for
 * append, change or view mode, and fills the type combo. Validation requires the text, plus a
 * phone number or URL depending on the chosen type. The save handler only raises ReadyToSave, so
 * the caller takes Model after the dialog closes.
 */
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormWabTemplateButtonEdit : FormAppBase2
    {
        private WabTemplateButtonModel model;
        /// <summary>
        /// Set only by EditControllerSave, so it stays false when the user cancels or validation
        /// fails.
        /// </summary>
        bool readyToSave = false;
        public FormWabTemplateButtonEdit()
        {
            InitializeComponent();
            UserPermString = "";
            BroadcastString = "";
        }

        public bool ReadyToSave => readyToSave;

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        public WabTemplateButtonModel Model
        {
            get => model;
            set => model = value;
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // With MainId 0 a fresh model defaulting to SnelAntwoord is made; otherwise the caller
            // must assign Model before showing, because the EditController is built from it.
            if (MainId == 0)
            {
                model = new WabTemplateButtonModel
                {
                    tb_typeid = WabTemplateButtonType.SnelAntwoord
                };
            }
            EditController = new EditController(model);
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;
            if (IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Knop);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Knop);
            }
            // For an existing record with view permission, every control is disabled, OK is hidden
            // and the caption switches to the consult wording.
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Knop);
                }
            }
            cmbTb_typeid.Properties.SmallImages = AppClass.Instance.SvgCollection;
            // Each item maps a display string to an enum value; the third argument is the image
            // index into SmallImages.
            cmbTb_typeid.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]{
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(SoltaZaStrings.SnelAntwoord, WabTemplateButtonType.SnelAntwoord, 46),
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(SoltaZaStrings.BelNummer, WabTemplateButtonType.BelNummer, 44),
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(SoltaZaStrings.OpenWebsite, WabTemplateButtonType.OpenWebsite, 45),
                });

        }

        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            e.OperationSucceeded = true;
            this.readyToSave = true;
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, so only one message appears and focus
        /// lands on that field. The type is read from model.tb_typeid, not from the combo. Example:
        /// type BelNummer, text filled, phone blank gives the phone message and sets e.Cancel.
        /// </summary>
        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool isValid = true;

            if (sleTb_text.Text.IsNullOrWhiteSpace())
            {
                isValid = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblTb_text.Text));
                sleTb_text.Focus();
            }
            if (isValid)
            {
                if (model.tb_typeid == WabTemplateButtonType.BelNummer)
                {
                    if (sleTb_phonenr.Text.IsNullOrWhiteSpace())
                    {
                        isValid = false;
                        OF.InfoBox(this.Text, FieldRequiredMsg(lblTb_phonenr.Text));
                        sleTb_phonenr.Focus();
                    }
                }
            }
            if (isValid)
            {
                if (model.tb_typeid == WabTemplateButtonType.OpenWebsite)
                {
                    if (sleTb_url.Text.IsNullOrWhiteSpace())
                    {
                        isValid = false;
                        OF.InfoBox(this.Text, FieldRequiredMsg(lblTb_url.Text));
                        sleTb_url.Focus();
                    }
                }
            }
            if (!isValid)
            {
                e.Cancel = true;
            }
            // Nothing is awaited, so an already completed task is returned.
            return Task.FromResult<object>(null);
        }

        private void cmbTb_typeid_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null or DBNull value leaves the fields' enabled state unchanged. Otherwise only
            // the field that matches the type is enabled.
            if (cmbTb_typeid.EditValue != null && cmbTb_typeid.EditValue != System.DBNull.Value)
            {
                WabTemplateButtonType typeid = (WabTemplateButtonType)cmbTb_typeid.EditValue;
                var isUrl = typeid == WabTemplateButtonType.OpenWebsite;
                var isPhone = typeid == WabTemplateButtonType.BelNummer;
                lblTb_url.Enabled = isUrl;
                sleTb_url.Enabled = isUrl;
                lblTb_phonenr.Enabled = isPhone;
                sleTb_phonenr.Enabled = isPhone;
            }
        }
    }
}
