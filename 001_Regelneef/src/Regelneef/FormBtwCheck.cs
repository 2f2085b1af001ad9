/*
 * Shows whether a VAT number is valid by querying the EU VIES checkVat SOAP service once the form
 * is on screen. The constructor normalizes the number into lblBtwNummer, which DoCheck later
 * splits into a country prefix and a number. Load fills the timestamp, and OurAfterShow runs the
 * check, which writes its result into lblStatus and lblDetails. The known country list only shapes
 * the hint shown after a failed call.
 */
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using RegelneefReferences.CheckVatService;

namespace Regelneef
{
    public class FormBtwCheck : FormAppBase2
    {
        /// <summary>
        /// These are the prefixes checked for the failure hint; the list neither blocks nor alters
        /// the service call.
        /// </summary>
        private List<string> landCodes;
        private OurButton psbClose;
        private LabelControl lblAc_capaciteit;
        private LabelControl lblStatus;
        private LabelControl lblEU;
        private LabelControl lblDetails;
        private LabelControl lblTimeStamp;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl lblBtwNummer;
        private System.ComponentModel.IContainer components = null;

        //------------------------------------------------------------------
        public FormBtwCheck(string btwNummer)
        {
            InitializeComponent();
            this.landCodes = new List<string>() { "AT", "BE", "BG", "CY", "CZ", "DE", "DK", "EE", "EL", "ES", "FI", "FR", "GB", "HR", "HU", "IE", "IT", "LT", "LU", "LV", "MT", "NL", "PL", "PT", "RO", "SE", "SI", "SK" };
            // Normalization example: " nl 123.456.789.b01 " becomes "NL123456789B01". This label
            // text is the only copy of the number that DoCheck reads.
            this.lblBtwNummer.Text = btwNummer.Trim().ToUpper().Replace(" ", "").Replace(".", "");
        }

        //------------------------------------------------------------------
        private void FormBtwCheck_Load(object sender, EventArgs e)
        {
            lblTimeStamp.Text = DateTime.Now.ToString("dd-MM-yyyy HH:mm");
            lblDetails.Text = "";
        }

        //------------------------------------------------------------------
        private void DoCheck()
        {
            // Security mode None matches the plain http endpoint below; a transport-secured
            // binding would not accept an http address.
            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
            EndpointAddress endPoint = new EndpointAddress("http://ec.europa.eu/taxation_customs/vies/services/checkVatService");
            RegelneefReferences.CheckVatService.checkVatPortTypeClient client = new checkVatPortTypeClient(binding, endPoint);
            // The first two characters are the country prefix, and the rest comes from
            // SubStringSafe(2, 20). For example, "NL123456789B01" gives "NL" and "123456789B01".
            String countryCode = this.lblBtwNummer.Text.Left(2);
            String vatNumber = this.lblBtwNummer.Text.SubStringSafe(2, 20);
            bool valid = false;
            string name = "";
            string address = "";
            try
            {
                // This is a synchronous call on the UI thread, so the form does not respond until
                // it returns or throws.
                client.checkVat(ref countryCode, ref vatNumber, out valid, out name, out address);
                if (valid)
                {
                    lblStatus.Text = RegelneefStrings.FormBtwCheck_GeldigBtwNr;
                    lblStatus.ForeColor = Color.DarkGreen;

                    // A name or address of "---" is replaced by a localized placeholder in
                    // brackets. The newline added after the name placeholder puts the address on
                    // the next line.
                    if (name.Equals("---")) name = "[" + RegelneefStrings.FormBtwCheck_NaamAfgeschermd + "]\n";
                    if (address.Equals("---")) address = "[" + RegelneefStrings.FormBtwCheck_AdresAfgeschermd + "]";
                    lblDetails.Text = name + address;
                }
                else
                {
                    lblStatus.Text = RegelneefStrings.FormBtwCheck_OngeldigBtwNr;
                    lblStatus.ForeColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                // Any exception, from the network or a SOAP fault, is reported as "could not be
                // determined" rather than invalid, with the exception message as the reason.
                lblStatus.Text = RegelneefStrings.FormBtwCheck_GeldigheidKonNietBepaald;
                lblStatus.ForeColor = Color.Red;
                lblDetails.Text = SoltaZaStrings.Reden + ": " + ex.Message;

                // A prefix outside landCodes suggests the number lacks a country code, so a hint
                // is appended to the reason.
                if (!this.landCodes.Contains(countryCode))
                {
                    lblDetails.Text += "\n" + RegelneefStrings.FormBtwCheck_StartMetLandcodeHint;
                }
            }
           
        }

        //------------------------------------------------------------------
        private void FormBtwCheck_OurAfterShow(object sender, EventArgs e)
        {
            // Processes pending window messages so the shown form paints before DoCheck blocks the
            // thread.
            Application.DoEvents();
            DoCheck();
        }

        //------------------------------------------------------------------
        private void LblEU_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            OF.LaunchUrl(e.Link);
        }

        //------------------------------------------------------------------
        private void PsbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        //------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        //------------------------------------------------------------------
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBtwCheck));
            this.psbClose = new WelveVio.OurButton();
            this.lblAc_capaciteit = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblEU = new DevExpress.XtraEditors.LabelControl();
            this.lblDetails = new DevExpress.XtraEditors.LabelControl();
            this.lblTimeStamp = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblBtwNummer = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            this.SuspendLayout();
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.PsbClose_Click);
            // 
            // lblAc_capaciteit
            // 
            resources.ApplyResources(this.lblAc_capaciteit, "lblAc_capaciteit");
            this.lblAc_capaciteit.Name = "lblAc_capaciteit";
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblStatus.Appearance.Font")));
            this.lblStatus.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // lblEU
            // 
            this.lblEU.AllowHtmlString = true;
            resources.ApplyResources(this.lblEU, "lblEU");
            this.lblEU.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblEU.Name = "lblEU";
            this.lblEU.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.LblEU_HyperlinkClick);
            // 
            // lblDetails
            // 
            resources.ApplyResources(this.lblDetails, "lblDetails");
            this.lblDetails.Name = "lblDetails";
            // 
            // lblTimeStamp
            // 
            resources.ApplyResources(this.lblTimeStamp, "lblTimeStamp");
            this.lblTimeStamp.Name = "lblTimeStamp";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // lblBtwNummer
            // 
            this.lblBtwNummer.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBtwNummer.Appearance.Font")));
            this.lblBtwNummer.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblBtwNummer, "lblBtwNummer");
            this.lblBtwNummer.Name = "lblBtwNummer";
            // 
            // FormBtwCheck
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblBtwNummer);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblTimeStamp);
            this.Controls.Add(this.lblDetails);
            this.Controls.Add(this.lblEU);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblAc_capaciteit);
            this.Controls.Add(this.psbClose);
            this.Name = "FormBtwCheck";
            this.OurAfterShow += new FormBase2.OurAfterShowEventHandler(this.FormBtwCheck_OurAfterShow);
            this.Load += new System.EventHandler(this.FormBtwCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
