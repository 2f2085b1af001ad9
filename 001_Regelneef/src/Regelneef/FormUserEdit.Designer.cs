using DevExpress.XtraEditors;
using WelveVio;
using System.Drawing;
using System.Windows.Forms;

namespace Regelneef
{
    partial class FormUserEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            int y = 8;
            lblUs_naam = ScreenLayout.AddRow(this, "Naam", sleUs_naam = new OurTextEdit { Name = "sleUs_naam" }, ref y);
            ScreenLayout.AddRow(this, "Afkorting", sleUs_afkort = new OurTextEdit { Name = "sleUs_afkort" }, ref y);
            ScreenLayout.AddRow(this, "Login (e-mail)", sleUs_login = new OurTextEdit { Name = "sleUs_login" }, ref y);
            ScreenLayout.AddRow(this, "E-mail", sleUs_email = new OurTextEdit { Name = "sleUs_email" }, ref y);
            lblUs_ul_id = ScreenLayout.AddRow(this, "Gebruikersniveau", cmbUs_ul_id = new OurLookUpEdit { Name = "cmbUs_ul_id" }, ref y);
            ScreenLayout.AddRow(this, "Filiaal", cmbUs_fi_id = new OurLookUpEdit { Name = "cmbUs_fi_id" }, ref y);
            chbUs_actief = new OurCheckBox { Name = "chbUs_actief", BindByName = true, Location = new Point(128, y), Size = new Size(200, 20) };
            chbUs_actief.Properties.Caption = "Actief";
            psbReset2fa = new OurButton { Name = "psbReset2fa", Text = "2FA resetten", Location = new Point(8, y + 32), Size = new Size(110, 26) };
            psbReset2fa.Click += psbReset2fa_Click;
            psbOk = new OurButton { Name = "psbOk", Text = "OK", Location = new Point(244, y + 32), Size = new Size(88, 26) };
            psbOk.Click += psbOk_Click;
            psbCancel = new OurButton { Name = "psbCancel", Text = "Annuleren", Location = new Point(340, y + 32), Size = new Size(88, 26) };
            psbCancel.Click += psbCancel_Click;
            ClientSize = new Size(440, y + 66);
            Controls.AddRange(new Control[] { chbUs_actief, psbReset2fa, psbOk, psbCancel });
            Name = "FormUserEdit";
            OurBeforeShow += BeforeShow;
        }

        private LabelControl lblUs_naam;
        private LabelControl lblUs_ul_id;
        private OurTextEdit sleUs_naam;
        private OurTextEdit sleUs_afkort;
        private OurTextEdit sleUs_login;
        private OurTextEdit sleUs_email;
        private OurLookUpEdit cmbUs_ul_id;
        private OurLookUpEdit cmbUs_fi_id;
        private OurCheckBox chbUs_actief;
        private OurButton psbReset2fa;
        private OurButton psbOk;
        private OurButton psbCancel;
    }
}
