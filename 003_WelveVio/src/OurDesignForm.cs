using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace WelveVio
{
    /// <summary>
    /// Window in which a report layout is designed. OpenReport gives it the report; Save raises
    /// SaveReportStreamToBlob, whose handler stores the Report's layout.
    /// </summary>
    public class OurDesignForm : Form
    {
        public delegate void SaveReportStreamToBlobEventHandler(object sender, EventArgs e);

        public event SaveReportStreamToBlobEventHandler SaveReportStreamToBlob;

        public string layoutName = "";
        private OurButton psbSave;
        private OurButton psbClose;

        public OurDesignForm()
        {
            psbSave = new OurButton() { Text = "Opslaan", Dock = DockStyle.Bottom };
            psbClose = new OurButton() { Text = "Sluiten", Dock = DockStyle.Bottom };
            psbSave.Click += (s, e) => SaveReportStreamToBlob?.Invoke(this, EventArgs.Empty);
            psbClose.Click += (s, e) => Close();
            Controls.Add(psbSave);
            Controls.Add(psbClose);
            Shown += (s, e) => Text = layoutName;
        }

        public XtraReport Report { get; private set; }

        public void OpenReport(XtraReport report)
        {
            Report = report;
        }
    }
}
