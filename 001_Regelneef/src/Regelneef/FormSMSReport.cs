/*
 * Asks for a date range, fetches an SMS report for that range from ISmsRepo, and shows the result
 * in a FormLayout. The constructor presets the range. psbOk_Click turns the two date edits into
 * SmsReportCriteria, copies the model's four lists into named tables of one DataSet and hands that
 * DataSet to the layout form. psbCancel_Click only closes the form.
 */
using System;
using System.Windows.Forms;
using RegelneefShared;
using SoltaZa;
using WelveVio;

namespace Regelneef
{
    public class FormSMSReport : FormAppBase2
    {
        private WelveVio.OurButton psbCancel;
        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl label13;
        private DevExpress.XtraEditors.LabelControl label10;
        private WelveVio.OurDateEdit sleEind;
        private WelveVio.OurDateEdit sleStart;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormSMSReport() 
        {
            InitializeComponent();
            DateTime dt = DateTime.Now.Date;
            // Steps back one day at a time until it reaches the 24th, so the start preset is the
            // latest 24th not after today. On 10 March it becomes 24 February, and on 24 or 30
            // March it is 24 March. Every month has a 24th, so the loop ends within 31 steps.
            while (dt.Day != 24)
            {
                dt = dt.AddDays(-1);
            }
            sleStart.DateTime = dt;
            sleEind.DateTime = DateTime.Now.Date;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSMSReport));
            this.psbCancel = new WelveVio.OurButton();
            this.psbOk = new WelveVio.OurButton();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.sleEind = new WelveVio.OurDateEdit();
            this.sleStart = new WelveVio.OurDateEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEind.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStart.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // sleEind
            // 
            this.sleEind.BindByName = true;
            resources.ApplyResources(this.sleEind, "sleEind");
            this.sleEind.Name = "sleEind";
            this.sleEind.OurReadOnly = false;
            this.sleEind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleEind.Properties.Buttons"))))});
            this.sleEind.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleEind.Properties.CalendarTimeProperties.Buttons"))))});
            this.sleEind.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleEind.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleEind.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleEind.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleEind.Properties.Mask.EditMask = resources.GetString("sleEind.Properties.Mask.EditMask");
            this.sleEind.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleEind.Properties.Mask.MaskType")));
            this.sleEind.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleEind.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleEind.Properties.ShowWeekNumbers = true;
            // 
            // sleStart
            // 
            this.sleStart.BindByName = true;
            resources.ApplyResources(this.sleStart, "sleStart");
            this.sleStart.Name = "sleStart";
            this.sleStart.OurReadOnly = false;
            this.sleStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleStart.Properties.Buttons"))))});
            this.sleStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleStart.Properties.CalendarTimeProperties.Buttons"))))});
            this.sleStart.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleStart.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleStart.Properties.Mask.EditMask = resources.GetString("sleStart.Properties.Mask.EditMask");
            this.sleStart.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleStart.Properties.Mask.MaskType")));
            this.sleStart.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleStart.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleStart.Properties.ShowWeekNumbers = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // FormSMSReport
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label13);
            this.Controls.Add(this.sleEind);
            this.Controls.Add(this.sleStart);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormSMSReport";
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEind.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        private async void psbOk_Click(object sender, System.EventArgs e)
        {
            var repo = AppRoot.Get<ISmsRepo>();
            // The start date is cut to midnight. 1439 minutes are 23 hours 59 minutes, so if the
            // call adds that many, an end date of 5 May 00:00 reaches 5 May 23:59.
            var crit = new SmsReportCriteria()
            {
                Datum1 = sleStart.DateTime.Date,
                Datum2 = sleEind.DateTime.Add1439Minutes()
            };
            var model = await repo.SmsReport(crit);
            // A null model ends the click without any message or form.
            if (model != null)
            {
                var dsReport = new System.Data.DataSet();

                dsReport.Tables.Add(DataHelper.CopyToDataTableSB(model.HeaderList, new System.Data.DataTable("Totaal")));
                dsReport.Tables.Add(DataHelper.CopyToDataTableSB(model.DagList, new System.Data.DataTable("Per_dag")));
                dsReport.Tables.Add(DataHelper.CopyToDataTableSB(model.FiliaalList, new System.Data.DataTable("Per_filiaal")));
                dsReport.Tables.Add(DataHelper.CopyToDataTableSB(model.GebruikerList, new System.Data.DataTable("Per_gebruiker")));

                var newForm = new WelveVio.FormLayout();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.IdBaseLayout = 8;
                newForm.DsReport = dsReport;
                newForm.DefaultExportFileName = Text;
                newForm.Text = Text;
                newForm.DefaultExportFileName = Text;
                newForm.AllowWord = false;
                newForm.ProduceReadOnlyFiles = AppClass.Instance.PreventReadOnlyDocuments == false;
                await newForm.Show();
            }
        }

        private void psbCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

    }
}
