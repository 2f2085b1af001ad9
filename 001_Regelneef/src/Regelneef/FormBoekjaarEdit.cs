/*
 * Lets the user move the application's booking year (AppSet.se_boekjaar) forward, with an optional
 * transport of leave balances. BeforeShow fills the form: it shows the current year read-only and
 * lists the later years that can be chosen. psbOk_Click then runs a chain of checks, each able to
 * clear doProceed, and ends with a final yes/no confirmation. Only after that does it write the
 * new year into the shared AppSet, run the repository steps and close the form. If any step
 * throws, the old year is put back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WelveVio;
using SoltaZa;
using RegelneefShared;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Threading.Tasks;

namespace Regelneef
{

    public class FormBoekjaarEdit : FormAppBase2
    {

        private IUzkRepo repo;
        private LabelControl txtInfo;
        private LabelControl txtPl_ordernr;
        private LabelControl label1;
        private OurTextEdit sleBoekjaar;
        private OurComboBoxEdit cmbBoekjaarNieuw;
        private OurButton psbCancel;
        private OurButton psbOk;
        private OurCheckBox chbTransport;
        public bool licIsOk = true;
        private DevExpress.XtraEditors.LabelControl lblBusy;
        private System.ComponentModel.IContainer components = null;


        public FormBoekjaarEdit()
        {
            InitializeComponent();
            // Resolved once here; both repository steps in psbOk_Click go through this instance.
            repo = AppRoot.Get<IUzkRepo>();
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBoekjaarEdit));
            this.txtInfo = new DevExpress.XtraEditors.LabelControl();
            this.txtPl_ordernr = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.sleBoekjaar = new WelveVio.OurTextEdit();
            this.cmbBoekjaarNieuw = new WelveVio.OurComboBoxEdit();
            this.psbCancel = new WelveVio.OurButton();
            this.psbOk = new WelveVio.OurButton();
            this.chbTransport = new WelveVio.OurCheckBox();
            this.lblBusy = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.sleBoekjaar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBoekjaar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoekjaarNieuw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoekjaarNieuw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbTransport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtInfo
            // 
            resources.ApplyResources(this.txtInfo, "txtInfo");
            this.txtInfo.Name = "txtInfo";
            // 
            // txtPl_ordernr
            // 
            resources.ApplyResources(this.txtPl_ordernr, "txtPl_ordernr");
            this.txtPl_ordernr.Name = "txtPl_ordernr";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // sleBoekjaar
            // 
            this.sleBoekjaar.BindByName = true;
            resources.ApplyResources(this.sleBoekjaar, "sleBoekjaar");
            this.sleBoekjaar.Name = "sleBoekjaar";
            this.sleBoekjaar.Properties.AutoHeight = ((bool)(resources.GetObject("sleBoekjaar.Properties.AutoHeight")));
            this.sleBoekjaar.Properties.MaxLength = 20;
            this.sleBoekjaar.Properties.ReadOnly = true;
            // 
            // cmbBoekjaarNieuw
            // 
            this.cmbBoekjaarNieuw.BindByName = true;
            resources.ApplyResources(this.cmbBoekjaarNieuw, "cmbBoekjaarNieuw");
            this.cmbBoekjaarNieuw.Name = "cmbBoekjaarNieuw";
            this.cmbBoekjaarNieuw.Properties.AutoHeight = ((bool)(resources.GetObject("cmbBoekjaarNieuw.Properties.AutoHeight")));
            this.cmbBoekjaarNieuw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbBoekjaarNieuw.Properties.Buttons"))))});
            this.cmbBoekjaarNieuw.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            // chbTransport
            // 
            this.chbTransport.BindByName = false;
            resources.ApplyResources(this.chbTransport, "chbTransport");
            this.chbTransport.Name = "chbTransport";
            this.chbTransport.Properties.Caption = resources.GetString("chbTransport.Properties.Caption");
            // 
            // lblBusy
            // 
            this.lblBusy.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBusy.Appearance.Font")));
            this.lblBusy.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblBusy, "lblBusy");
            this.lblBusy.Name = "lblBusy";
            // 
            // FormBoekjaarEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblBusy);
            this.Controls.Add(this.chbTransport);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Controls.Add(this.cmbBoekjaarNieuw);
            this.Controls.Add(this.sleBoekjaar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPl_ordernr);
            this.Controls.Add(this.txtInfo);
            this.Name = "FormBoekjaarEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.sleBoekjaar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBoekjaar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoekjaarNieuw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoekjaarNieuw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbTransport.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Offers every year from se_boekjaar + 1 up to next calendar year. Example: with
        /// se_boekjaar three below the current calendar year, the list holds four years and the
        /// first one, se_boekjaar + 1, is preselected.
        /// </summary>
        private Task BeforeShow(object sender, EventArgs e)
        {
            // BOEKJAAR:
            sleBoekjaar.Text = AppClass.Instance.AppSet.se_boekjaar.ToString();

            // Boekjaar en volgend jaar zetten:
            int jaar = AppClass.Instance.AppSet.se_boekjaar + 1;
            // The bound is next calendar year, so the list can run ahead of the calendar by one
            // year at most.
            while (jaar <= (DateTime.Now.Year + 1))
            {
                cmbBoekjaarNieuw.Properties.Items.Add(jaar.ToString());
                jaar++;
            }

            // If se_boekjaar is already at or past next calendar year, the list stays empty and
            // nothing is preselected, so OK stops at its empty-text check.
            if (cmbBoekjaarNieuw.Properties.Items.Count > 0)
                cmbBoekjaarNieuw.EditValue = string.Format("{0}",AppClass.Instance.AppSet.se_boekjaar + 1);
            return Task.FromResult<object>(null);
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            bool doProceed = true;
            int boekjaarNieuw = 0;

            if (doProceed)
            {
                // The combo's text editor is disabled, so any non-empty text is one of the listed
                // years.
                if (cmbBoekjaarNieuw.Text.Length == 0)
                {
                    OF.InfoBox(this.Text, RegelneefStrings.FormBoekjaarEdit_GeenJaarSelected);
                    doProceed = false;
                }
            }

            if (doProceed)
            {
                // Integer maken:
                boekjaarNieuw = OF.ConvertToInt32(cmbBoekjaarNieuw.Text);

                // A jump of more than one year may not carry a transport; with the box unchecked,
                // such a jump passes straight to the final confirmation.
                if (boekjaarNieuw - AppClass.Instance.AppSet.se_boekjaar > 1)
                {
                    if (chbTransport.Checked)
                    {
                        OF.InfoBox(this.Text, RegelneefStrings.FormBoekjaarEdit_NieuwJaarNietOpvolgend);
                        doProceed = false;
                    }
                }
                else
                {
                    // A jump of exactly one year normally comes with a transport, so leaving the
                    // box unchecked needs an extra yes from the user.
                    if (chbTransport.Checked == false)
                    {
                        doProceed = OF.YesNoBox(this.Text, RegelneefStrings.FormBoekjaarEdit_GeenTransportDoorgaan, true);
                    }
                }
            }

            if (doProceed)
            {
                doProceed = OF.YesNoBox(this.Text, RegelneefStrings.FormBoekjaarEdit_WordtVerhoogdDoorgaan, true);
            }

            // Nu gaan we het boekjaar omhoog zetten, transport saldo uitvoeren
            // en transportwaarden van verlof naar verlof verbruik zetten.
            if (doProceed)
            {
                lblBusy.Visible = true;
                // Lets the busy label paint before the awaited repository calls start.
                Application.DoEvents();
                // Kept so the catch block can restore the shared setting.
                int boekjaarOud = AppClass.Instance.AppSet.se_boekjaar;
                try
                {
                    // The shared setting changes before the repository calls run; the catch block
                    // undoes it.
                    AppClass.Instance.AppSet.se_boekjaar = boekjaarNieuw;

                    // The balance transport runs only when checked and always comes before the
                    // usage refresh for the new year.
                    if (chbTransport.Checked) await repo.VerlofTransportSaldo();
                    await repo.VerlofVerbruikRefresh(boekjaarNieuw);

                    // The done message and closing follow only when both repository calls ran.
                    OF.InfoBox(this.Text, RegelneefStrings.FormBoekjaarEdit_JaarIsAangepast);
                    this.Close();
                }
                catch (Exception ex)
                {
                    // A failed call leaves the form open with the old year, so the change can be
                    // tried again.
                    AppClass.Instance.AppSet.se_boekjaar = boekjaarOud;
                    OF.ErrorBox(this.Text, ex.Message);
                }
                finally
                {
                    lblBusy.Visible = false;
                }
            }

        }

        private void psbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
