/*
 * Shows one sent SMS in read-only fields and lets the user start a new SMS from it. BeforeShow
 * loads the record by MainId into the shared model field, fills the fields, builds the status
 * detail text, and hides the new-SMS button when no record was found, the SMS licence is off, or
 * the FORMSMS permission is disabled. psbNewSMS_Click relies on that model to prefill a new SMS
 * form, then closes this one.
 */
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormSMSSent : FormAppBase2
    {
        #region Setup
        private ISmsRepo repo;
        private SmsModel model;

        public FormSMSSent()
        {
            InitializeComponent();
            this.repo = AppRoot.Get<ISmsRepo>();
            BroadcastString = "SMS";
            UserPermString = "FORMSMS";
        }
        #endregion

        #region Events    
        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // A MainId of zero or less gives a blank SmsModel, so the fields show default values
            // instead of the button being hidden.
            if (this.MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new SmsModel();

            if (model != null)
            {
                sleVerzondenop.Text = model.sm_datetime.ToString("dd-MM-yyyy  HH:mm");
                sleDoor.Text = string.Format("{0}  ({1} '{2}')", model.us_naam, SoltaZaStrings.Als.FirstCharToLower(), model.sm_afzender);
                string ontvanger = model.sm_ontvanger;
                // The recipient name is added only when it has visible text, so recipient "X" with
                // name "Y" shows as "X  (Y)".
                if (!model.sm_ontvangernaam.IsNullOrWhiteSpace())
                    ontvanger += $"  ({model.sm_ontvangernaam})";
                sleAan.Text = ontvanger;
                sleBericht.Text = model.sm_bericht;

                // Without status text, both status fields keep whatever the designer gave them.
                if (model.sm_status.IsNotNullOrWhiteSpace())
                {
                    sleStatus.Text = model.sm_status ?? "";
                    StringBuilder sb = new StringBuilder();
                    sb.Append(string.Format("{0:dd-MM-yyyy HH:mm}: ", model.sm_statusDatetime));
                    // The reason is shown in preference to the bare status after the status
                    // timestamp.
                    if (model.sm_statusReason.IsNotNullOrWhiteSpace())
                        sb.Append(model.sm_statusReason);
                    else
                        sb.Append(model.sm_status);
                    sb.AppendLine();
                    // The error block, a blank line, "codestring (code)" and the code info,
                    // appears only when an error code is present.
                    if (model.sm_statusErrorCode.HasValue)
                    {
                        sb.AppendLine();
                        sb.AppendLine($"{model.se_codestring} ({model.sm_statusErrorCode})");
                        sb.AppendLine(model.se_codeinfo);
                    }
                    sleStatusDetail.Text = sb.ToString();
                }
            }
            else
            {
                psbNewSMS.Visible = false;
            }

            if (AppClass.Instance.LicSms)
            {
                UserPerm upSms = new UserPerm();
                UserPermItem upiSms = upSms.GetItem("FORMSMS");
                if (!upiSms.Enabled)
                    this.psbNewSMS.Visible = false;
            }
            else
            {
                this.psbNewSMS.Visible = false;
            }

        }

        private void psbNewSMS_Click(object sender, EventArgs e)
        {
            if (model != null)
            {
                FormSMS fsms = new FormSMS();
                fsms.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                fsms.BodyText = model.sm_bericht;
                // With a uk id the receiver is added through AddUzkReceiver, carrying that id.
                if (!model.sm_uk_id.HasValue)
                    fsms.AddReceiver(model.sm_ontvangernaam, model.sm_ontvanger);
                else
                    fsms.AddUzkReceiver(model.sm_ontvangernaam, model.sm_ontvanger, model.sm_uk_id.Value);
                fsms.Show();
            }
            // The form closes even when model is null and no new form was opened.
            this.Close();
        }
        #endregion
    }
}
