/*
 * Shows a dialog of checkboxes, one per copy option, each pre-set in the constructor from the
 * matching se_plcopy_* flag of AppClass.Instance.AppSet. The OK button only closes the form. The
 * read-only Plcopy_* properties return each checkbox's Checked state at the moment they are read,
 * so a caller takes the choices from the form object. Nothing here writes the choices back to
 * AppSet.
 */
using System.Windows.Forms;
using SoltaZa;
using WelveVio;

namespace Regelneef
{

    public class FormPlaatsingCopySettings : FormAppBase2
    {
        private OurCheckBox chbPlcopy_nettoverg;
        private OurCheckBox chbPlcopy_uitlener;
        private OurCheckBox chbPlcopy_bemiddelaar;
        private OurCheckBox chbPlcopy_kostprijs;
        private OurCheckBox chbPlcopy_toeslagloon;
        private OurCheckBox chbPlcopy_brutoloon;
        private OurCheckBox chbPlcopy_periode;
        private OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl label1;
        private OurCheckBox chbPlcopy_bv;
        private OurCheckBox chbPlcopy_perc;
        private OurCheckBox chbPlcopy_looncomp;
        private OurCheckBox chbPlcopy_dagbasis;
        private OurCheckBox chbPlcopy_fee;
        private System.ComponentModel.IContainer components = null;

        public FormPlaatsingCopySettings()
        {
            // InitializeComponent must run first, because the checkbox fields stay null until it
            // creates them and the assignments below would throw.
            InitializeComponent();
            // Each flag is copied once at construction, so a later change to AppSet does not move
            // the boxes, and ticking a box does not change AppSet.
            chbPlcopy_periode.Checked = AppClass.Instance.AppSet.se_plcopy_periode;
            chbPlcopy_dagbasis.Checked = AppClass.Instance.AppSet.se_plcopy_dagbasis;
            chbPlcopy_brutoloon.Checked = AppClass.Instance.AppSet.se_plcopy_brutoloon;
            chbPlcopy_toeslagloon.Checked = AppClass.Instance.AppSet.se_plcopy_toeslagloon;
            chbPlcopy_nettoverg.Checked = AppClass.Instance.AppSet.se_plcopy_nettoverg;
            chbPlcopy_kostprijs.Checked = AppClass.Instance.AppSet.se_plcopy_kostprijs;
            chbPlcopy_fee.Checked = AppClass.Instance.AppSet.se_plcopy_fee;
            chbPlcopy_bemiddelaar.Checked = AppClass.Instance.AppSet.se_plcopy_bemiddelaar;
            chbPlcopy_uitlener.Checked = AppClass.Instance.AppSet.se_plcopy_uitlener;
            chbPlcopy_bv.Checked = AppClass.Instance.AppSet.se_plcopy_bv;
            chbPlcopy_perc.Checked = AppClass.Instance.AppSet.se_plcopy_perc;
            chbPlcopy_looncomp.Checked = AppClass.Instance.AppSet.se_plcopy_looncomp;
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose() and not from a
        /// finalizer, then lets the base form release its own resources.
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlaatsingCopySettings));
            this.chbPlcopy_nettoverg = new OurCheckBox();
            this.chbPlcopy_uitlener = new OurCheckBox();
            this.chbPlcopy_bemiddelaar = new OurCheckBox();
            this.chbPlcopy_kostprijs = new OurCheckBox();
            this.chbPlcopy_toeslagloon = new OurCheckBox();
            this.chbPlcopy_brutoloon = new OurCheckBox();
            this.chbPlcopy_periode = new OurCheckBox();
            this.psbOk = new OurButton();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.chbPlcopy_bv = new OurCheckBox();
            this.chbPlcopy_perc = new OurCheckBox();
            this.chbPlcopy_looncomp = new OurCheckBox();
            this.chbPlcopy_dagbasis = new OurCheckBox();
            this.chbPlcopy_fee = new OurCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_nettoverg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_uitlener.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_bemiddelaar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_kostprijs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_toeslagloon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_brutoloon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_periode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_bv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_perc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_looncomp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_dagbasis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_fee.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chbPlcopy_nettoverg
            // 
            this.chbPlcopy_nettoverg.BindByName = true;
            resources.ApplyResources(this.chbPlcopy_nettoverg, "chbPlcopy_nettoverg");
            this.chbPlcopy_nettoverg.Name = "chbPlcopy_nettoverg";
            this.chbPlcopy_nettoverg.Properties.Caption = resources.GetString("chbPlcopy_nettoverg.Properties.Caption");
            // 
            // chbPlcopy_uitlener
            // 
            this.chbPlcopy_uitlener.BindByName = true;
            resources.ApplyResources(this.chbPlcopy_uitlener, "chbPlcopy_uitlener");
            this.chbPlcopy_uitlener.Name = "chbPlcopy_uitlener";
            this.chbPlcopy_uitlener.Properties.Caption = resources.GetString("chbPlcopy_uitlener.Properties.Caption");
            // 
            // chbPlcopy_bemiddelaar
            // 
            this.chbPlcopy_bemiddelaar.BindByName = true;
            resources.ApplyResources(this.chbPlcopy_bemiddelaar, "chbPlcopy_bemiddelaar");
            this.chbPlcopy_bemiddelaar.Name = "chbPlcopy_bemiddelaar";
            this.chbPlcopy_bemiddelaar.Properties.Caption = resources.GetString("chbPlcopy_bemiddelaar.Properties.Caption");
            // 
            // chbPlcopy_kostprijs
            // 
            this.chbPlcopy_kostprijs.BindByName = true;
            resources.ApplyResources(this.chbPlcopy_kostprijs, "chbPlcopy_kostprijs");
            this.chbPlcopy_kostprijs.Name = "chbPlcopy_kostprijs";
            this.chbPlcopy_kostprijs.Properties.Caption = resources.GetString("chbPlcopy_kostprijs.Properties.Caption");
            // 
            // chbPlcopy_toeslagloon
            // 
            this.chbPlcopy_toeslagloon.BindByName = true;
            resources.ApplyResources(this.chbPlcopy_toeslagloon, "chbPlcopy_toeslagloon");
            this.chbPlcopy_toeslagloon.Name = "chbPlcopy_toeslagloon";
            this.chbPlcopy_toeslagloon.Properties.Caption = resources.GetString("chbPlcopy_toeslagloon.Properties.Caption");
            // 
            // chbPlcopy_brutoloon
            // 
            this.chbPlcopy_brutoloon.BindByName = true;
            resources.ApplyResources(this.chbPlcopy_brutoloon, "chbPlcopy_brutoloon");
            this.chbPlcopy_brutoloon.Name = "chbPlcopy_brutoloon";
            this.chbPlcopy_brutoloon.Properties.Caption = resources.GetString("chbPlcopy_brutoloon.Properties.Caption");
            // 
            // chbPlcopy_periode
            // 
            this.chbPlcopy_periode.BindByName = true;
            resources.ApplyResources(this.chbPlcopy_periode, "chbPlcopy_periode");
            this.chbPlcopy_periode.Name = "chbPlcopy_periode";
            this.chbPlcopy_periode.Properties.Caption = resources.GetString("chbPlcopy_periode.Properties.Caption");
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // chbPlcopy_bv
            // 
            this.chbPlcopy_bv.BindByName = true;
            resources.ApplyResources(this.chbPlcopy_bv, "chbPlcopy_bv");
            this.chbPlcopy_bv.Name = "chbPlcopy_bv";
            this.chbPlcopy_bv.Properties.Caption = resources.GetString("chbPlcopy_bv.Properties.Caption");
            // 
            // chbPlcopy_perc
            // 
            this.chbPlcopy_perc.BindByName = true;
            resources.ApplyResources(this.chbPlcopy_perc, "chbPlcopy_perc");
            this.chbPlcopy_perc.Name = "chbPlcopy_perc";
            this.chbPlcopy_perc.Properties.Caption = resources.GetString("chbPlcopy_perc.Properties.Caption");
            // 
            // chbPlcopy_looncomp
            // 
            this.chbPlcopy_looncomp.BindByName = true;
            resources.ApplyResources(this.chbPlcopy_looncomp, "chbPlcopy_looncomp");
            this.chbPlcopy_looncomp.Name = "chbPlcopy_looncomp";
            this.chbPlcopy_looncomp.Properties.Caption = resources.GetString("chbPlcopy_looncomp.Properties.Caption");
            // 
            // chbPlcopy_dagbasis
            // 
            this.chbPlcopy_dagbasis.BindByName = true;
            resources.ApplyResources(this.chbPlcopy_dagbasis, "chbPlcopy_dagbasis");
            this.chbPlcopy_dagbasis.Name = "chbPlcopy_dagbasis";
            this.chbPlcopy_dagbasis.Properties.Caption = resources.GetString("chbPlcopy_dagbasis.Properties.Caption");
            // 
            // chbPlcopy_fee
            // 
            this.chbPlcopy_fee.BindByName = true;
            resources.ApplyResources(this.chbPlcopy_fee, "chbPlcopy_fee");
            this.chbPlcopy_fee.Name = "chbPlcopy_fee";
            this.chbPlcopy_fee.Properties.Caption = resources.GetString("ourCheckBox1.Properties.Caption");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chbPlcopy_fee);
            this.Controls.Add(this.chbPlcopy_dagbasis);
            this.Controls.Add(this.chbPlcopy_looncomp);
            this.Controls.Add(this.chbPlcopy_perc);
            this.Controls.Add(this.chbPlcopy_bv);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.psbOk);
            this.Controls.Add(this.chbPlcopy_nettoverg);
            this.Controls.Add(this.chbPlcopy_uitlener);
            this.Controls.Add(this.chbPlcopy_bemiddelaar);
            this.Controls.Add(this.chbPlcopy_kostprijs);
            this.Controls.Add(this.chbPlcopy_toeslagloon);
            this.Controls.Add(this.chbPlcopy_brutoloon);
            this.Controls.Add(this.chbPlcopy_periode);
            this.Name = "FormPlaatsingCopySettings";
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_nettoverg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_uitlener.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_bemiddelaar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_kostprijs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_toeslagloon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_brutoloon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_periode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_bv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_perc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_looncomp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_dagbasis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlcopy_fee.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Closing is the only action: nothing is checked or saved here, so the result is whatever
        /// the boxes hold when the dialog closes.
        /// </summary>
        private void psbOk_Click(object sender, System.EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Each getter reads the control directly instead of a stored copy, so it reports what the
        /// user last set, not the AppSet value loaded at startup.
        /// </summary>
        public bool Plcopy_uitlener { get { return chbPlcopy_uitlener.Checked; } }
        public bool Plcopy_bemiddelaar { get { return chbPlcopy_bemiddelaar.Checked; } }
        public bool Plcopy_bv { get { return chbPlcopy_bv.Checked; } }

        public bool Plcopy_kostprijs { get { return chbPlcopy_kostprijs.Checked; } }
        public bool Plcopy_fee { get { return chbPlcopy_fee.Checked; } }
        public bool Plcopy_toeslagloon { get { return chbPlcopy_toeslagloon.Checked; } }
        public bool Plcopy_nettoverg { get { return chbPlcopy_nettoverg.Checked; } }
        public bool Plcopy_brutoloon { get { return chbPlcopy_brutoloon.Checked; } }
        public bool Plcopy_periode { get { return chbPlcopy_periode.Checked; } }
        public bool Plcopy_dagbasis { get { return chbPlcopy_dagbasis.Checked; } }
        public bool Plcopy_perc { get { return chbPlcopy_perc.Checked; } }
        public bool Plcopy_looncomp { get { return chbPlcopy_looncomp.Checked; } }
    }

}
