using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using WelveVio;

namespace Regelneef.Controls
{
    /// <summary>
    /// Small button beside a phone number field. Before its menu opens it raises
    /// OurBeforePhoneMenuShow, in which the form hands over the current number and name with
    /// SetReceiver; the menu then offers to call the number or to send it an SMS (which needs the
    /// SMS licence).
    /// </summary>
    public class CtrlPhoneMenuButton : UserControl
    {
        public delegate void OurBeforePhoneMenuShowEventHandler(object sender, EventArgs e);
        public event OurBeforePhoneMenuShowEventHandler OurBeforePhoneMenuShow;

        private readonly Button psbPhone;
        private readonly ContextMenuStrip menuPhone;
        private string telefoonnr = "";
        private string naam = "";

        public CtrlPhoneMenuButton()
        {
            psbPhone = new Button { Dock = DockStyle.Fill, Text = "..." };
            menuPhone = new ContextMenuStrip();
            menuPhone.Items.Add(RegelneefStrings.SmsButtonEdit_NummerBellen, null, (s, e) => Telephony.MakeCall(telefoonnr));
            menuPhone.Items.Add(RegelneefStrings.SmsButtonEdit_SmsVerzenden, null, async (s, e) => await SendSms());
            psbPhone.Click += (s, e) =>
            {
                OurBeforePhoneMenuShow?.Invoke(this, EventArgs.Empty);
                menuPhone.Show(psbPhone, 0, psbPhone.Height);
            };
            Controls.Add(psbPhone);
        }

        public void SetReceiver(string telefoonnr, string naam)
        {
            this.telefoonnr = telefoonnr ?? "";
            this.naam = naam ?? "";
        }

        private async Task SendSms()
        {
            if (!AppClass.Instance.LicSms)
            {
                OF.InfoBox(RegelneefStrings.SmsButtonEdit_SmsVerzenden, RegelneefStrings.SmsButtonEdit_SmsModuleNietActief);
                return;
            }
            FormSMS formSMS = FormSMS.CreateOrActivate();
            formSMS.AddReceiver(naam, telefoonnr);
            // As in AppFunctions.SMSUzkList: an SMS form already open only gets the extra receiver.
            if (!FormAppShell.Instance.ChildFormList.Contains(formSMS))
            {
                formSMS.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                await formSMS.Show();
            }
        }
    }
}
