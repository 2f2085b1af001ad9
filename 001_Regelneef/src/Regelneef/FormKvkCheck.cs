/*
 * Shows the outcome of looking up a KvK number and the details the lookup returns. The constructor
 * puts the trimmed number into a label, Load stamps the current time, and once the form is shown
 * the OurAfterShow handler runs DoCheck. DoCheck reads the number back from that label, asks
 * IDiversenRepo for the record, and sets the status text. For a found record, SetHtml builds a
 * DevExpress HTML string, using AdresString for the addresses. Any exception in the fetch or the
 * build turns the status red.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormKvkCheck : FormAppBase2
    {
        private OurButton psbClose;
        private LabelControl lblKvkNr;
        private LabelControl lblStatus;
        private LabelControl lblTimeStamp;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl lblKvkNummer;
        private LabelControl lblHtml;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private IContainer components = null;

        /// <summary>
        /// The label is the only place the number is kept, because DoCheck reads it back from
        /// lblKvkNummer.Text. A null argument throws here on Trim.
        /// </summary>
        public FormKvkCheck(string btwNummer)
        {
            InitializeComponent();
            lblKvkNummer.Text = btwNummer.Trim();
        }

        private void FormBtwCheck_Load(object sender, EventArgs e)
        {
            // Format is day-month-year with a 24-hour clock, taken from local time when the form
            // loads.
            lblTimeStamp.Text = DateTime.Now.ToString("dd-MM-yyyy HH:mm");
        }

        private async Task DoCheck()
        {
            IDiversenRepo repo = AppRoot.Get<IDiversenRepo>();

            // A failure while fetching or while building the text lands in the catch and shows
            // the red status.
            try
            {
                KvkModel? kvkModel = await repo.GetKvkInfo(lblKvkNummer.Text);

                // A record counts as found only when the model is non-null and RetrieveDate is
                // set, so a returned model without RetrieveDate shows the "not found" status.
                bool kvkFound = kvkModel?.RetrieveDate != null;

                if (kvkFound)
                {
                    // kvkFound being true implies kvkModel is non-null, which is why the
                    // null-forgiving operator is used.
                    SetHtml(kvkModel!);
                    lblStatus.Text = RegelneefStrings.FormKvkCheck_Gevonden;
                }
                else
                {
                    lblStatus.Text = RegelneefStrings.FormKvkCheck_NietGevonden;
                }
            }
            catch (Exception)
            {
                lblStatus.Text = RegelneefStrings.FormBtwCheck_GeldigheidKonNietBepaald;
                lblStatus.ForeColor = System.Drawing.Color.Red;
            }

        }

        /// <summary>
        /// Sections are added in a fixed order, each as a caption, a line break, bold text and a
        /// blank line. Optional sections are skipped when they are empty, and lblHtml only renders
        /// the tags because AllowHtmlString is enabled on it.
        /// </summary>
        private void SetHtml(KvkModel kvkModel)
        {
            //#######################################################
            //vanaf  1 jan 2026 heeft de kvk de naam ook gemaskeerd bij 
            //eindregistratie...  
            if (kvkModel.Naam.Contains("***") && kvkModel.MaterieleEindDatum != null)
            {
                //naam afkappen bij ***
                int pos = kvkModel.Naam.IndexOf("***");

                if (pos > -1)
                    kvkModel.Naam = kvkModel.Naam.Substring(0, pos).TrimEnd();
            }
            //#######################################################

            StringBuilder sb = new StringBuilder();
            sb.Append(SoltaZaStrings.Naam + "<br><b>" + kvkModel.Naam + "</b><br><br>");

            // The statutory name is left out when it matches the display name, so the same text
            // never appears twice.
            if (kvkModel.StatutaireNaam.IsNotNullOrWhiteSpace() && !kvkModel.StatutaireNaam.Equals(kvkModel.Naam))
                sb.Append(SoltaZaStrings.StatutaireNaam + "<br><b>" + kvkModel.StatutaireNaam + "</b><br><br>");

            // Only a single trade name can equal Naam and be hidden. Two or more names joined with
            // CRLF never match it.
            string handelsnamen = string.Join("\r\n", kvkModel.HandelsnamenList!);
            if (handelsnamen.IsNotNullOrWhiteSpace() && !handelsnamen.Equals(kvkModel.Naam))
                sb.Append(SoltaZaStrings.Handelsnamen + "<br><b>" + handelsnamen + "</b><br><br>");

            // The earlier of the formal and the material registration date is shown. The material
            // date is used when the formal one is missing or later.
            DateTime? datum = kvkModel.FormeleRegistratieDatum;
            if (kvkModel.MaterieleRegistratieDatum != null && (datum == null || datum > kvkModel.MaterieleRegistratieDatum))
                datum = kvkModel.MaterieleRegistratieDatum;

            if (datum != null)
            {
                string? datumstr = datum != null ? ((DateTime?)datum).Value.ToString("dd-MM-yyyy") : null;
                if (datumstr.IsNotNullOrWhiteSpace())
                    sb.Append(SoltaZaStrings.Registratiedatum + "<br><b>" + datumstr + "</b><br><br>");
            }

            if (kvkModel.MaterieleEindDatum != null)
            {
                string? datumstr = kvkModel.MaterieleEindDatum != null ? ((DateTime?)kvkModel.MaterieleEindDatum).Value.ToString("dd-MM-yyyy") : null;
                if (datumstr.IsNotNullOrWhiteSpace())
                    sb.Append("<color=red>" + SoltaZaStrings.RegistratieEindDatum + "<br><b>" + datumstr + "</b></color><br><br>");
            }

            // Each activity is rendered as "description (code)", for example "Retail (4711)".
            string activiteiten = string.Join("\r\n", kvkModel.ActiviteitenList!.Select(m => m.Omschrijving + " (" + m.Code + ")")!);
            sb.Append(SoltaZaStrings.Activiteiten + "<br><b>" + activiteiten + "</b><br><br>");

            sb.Append(SoltaZaStrings.Vestigingsnummer + "<br><b>" + kvkModel.VestigingsNummer + "</b><br><br>");

            string? bezoekAdres = AdresString(kvkModel.BezoekAdres);
            if (bezoekAdres.IsNotNullOrWhiteSpace())
                sb.Append(SoltaZaStrings.Bezoekadres + "<br><b>" + bezoekAdres + "</b><br><br>");

            string? correspondentieAdres = AdresString(kvkModel.CorrespondentieAdres);
            if (correspondentieAdres.IsNotNullOrWhiteSpace())
                sb.Append(SoltaZaStrings.Correspondentieadres + "<br><b>" + correspondentieAdres + "</b><br><br>");

            lblHtml.Text = sb.ToString();
        }

        /// <summary>
        /// Returns an empty string for a null address, which the callers' whitespace check turns
        /// into a skipped section. Huisnummer 12 with Toevoeging "a" gives "12a", with no space
        /// between them. The postcode and the place are separated by two spaces on the second line.
        /// </summary>
        private string AdresString(KvkAdresModel? adres)
        {
            StringBuilder? sb = new StringBuilder();
            if (adres != null)
            {
                sb.AppendLine(adres.Straat + " " + adres.Huisnummer + adres.Toevoeging);
                sb.Append(adres.Postcode + "  " + adres.Plaats);
            }

            return sb.ToString();
        }

        private async void FormBtwCheck_OurAfterShow(object sender, EventArgs e)
        {
            // Lets the freshly shown form paint before the await starts the lookup.
            Application.DoEvents();
            await DoCheck();
        }

        private void PsbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKvkCheck));
            this.psbClose = new WelveVio.OurButton();
			this.lblKvkNr = new DevExpress.XtraEditors.LabelControl();
			this.lblStatus = new DevExpress.XtraEditors.LabelControl();
			this.lblTimeStamp = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.lblKvkNummer = new DevExpress.XtraEditors.LabelControl();
			this.lblHtml = new DevExpress.XtraEditors.LabelControl();
			this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
			this.panelControl = new DevExpress.XtraEditors.PanelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
			this.xtraScrollableControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
			this.panelControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// psbClose
			// 
			resources.ApplyResources(this.psbClose, "psbClose");
			this.psbClose.Name = "psbClose";
			this.psbClose.Click += new System.EventHandler(this.PsbClose_Click);
			// 
			// lblKvkNr
			// 
			this.lblKvkNr.Appearance.Options.UseTextOptions = true;
			this.lblKvkNr.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			resources.ApplyResources(this.lblKvkNr, "lblKvkNr");
			this.lblKvkNr.Name = "lblKvkNr";
			// 
			// lblStatus
			// 
			this.lblStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblStatus.Appearance.Font")));
			this.lblStatus.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.lblStatus, "lblStatus");
			this.lblStatus.Name = "lblStatus";
			// 
			// lblTimeStamp
			// 
			resources.ApplyResources(this.lblTimeStamp, "lblTimeStamp");
			this.lblTimeStamp.Name = "lblTimeStamp";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// lblKvkNummer
			// 
			this.lblKvkNummer.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblKvkNummer.Appearance.Font")));
			this.lblKvkNummer.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.lblKvkNummer, "lblKvkNummer");
			this.lblKvkNummer.Name = "lblKvkNummer";
			// 
			// lblHtml
			// 
			this.lblHtml.AllowHtmlString = true;
			this.lblHtml.Appearance.Options.UseTextOptions = true;
			this.lblHtml.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			resources.ApplyResources(this.lblHtml, "lblHtml");
			this.lblHtml.Name = "lblHtml";
			// 
			// xtraScrollableControl
			// 
			this.xtraScrollableControl.Controls.Add(this.lblHtml);
			resources.ApplyResources(this.xtraScrollableControl, "xtraScrollableControl");
			this.xtraScrollableControl.Name = "xtraScrollableControl";
			// 
			// panelControl
			// 
			resources.ApplyResources(this.panelControl, "panelControl");
			this.panelControl.Controls.Add(this.lblKvkNr);
			this.panelControl.Controls.Add(this.lblStatus);
			this.panelControl.Controls.Add(this.lblTimeStamp);
			this.panelControl.Controls.Add(this.lblKvkNummer);
			this.panelControl.Controls.Add(this.labelControl1);
			this.panelControl.Controls.Add(this.labelControl2);
			this.panelControl.Name = "panelControl";
			// 
			// panelControl2
			// 
			resources.ApplyResources(this.panelControl2, "panelControl2");
			this.panelControl2.Controls.Add(this.xtraScrollableControl);
			this.panelControl2.Name = "panelControl2";
			// 
			// FormKvkCheck
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControl2);
			this.Controls.Add(this.panelControl);
			this.Controls.Add(this.psbClose);
			this.Name = "FormKvkCheck";
			this.OurAfterShow += new WelveVio.FormBase2.OurAfterShowEventHandler(this.FormBtwCheck_OurAfterShow);
			this.Load += new System.EventHandler(this.FormBtwCheck_Load);
			((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
			this.xtraScrollableControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
			this.panelControl.ResumeLayout(false);
			this.panelControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
