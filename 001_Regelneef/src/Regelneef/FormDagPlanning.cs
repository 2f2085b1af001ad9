/*
 * Edits day plannings for a set of placements through a CtrlDagPlanning control. The caller builds
 * the form with a date and then awaits AddPlaatsingenForEdit. That method loads the placements by
 * id, adds each one to the control and then fills the control. OK validates and asks for
 * confirmation when any placement has errors. It then saves, sends a PLAATSING refresh message and
 * closes. Any other close with unsaved changes in the control asks before discarding them, and the
 * form stays open on No.
 */
using WelveVio;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using SoltaZa;
using RegelneefShared;
using System.ServiceModel;

namespace Regelneef
{
    public class FormDagPlanning : FormAppBase2
    {
        private CtrlDagPlanning ctrlDagPlanning;
        private WelveVio.OurButton psbCancel;
        private WelveVio.OurButton psbOk;
        private System.ComponentModel.IContainer components = null;

        #region Standard

        public FormDagPlanning(DateTime date)
        {
            InitializeComponent();

            ctrlDagPlanning.SetWeekByDate(date);
            // This runs after InitializeComponent, so it overrides the false set there.
            ctrlDagPlanning.UseInlineValidation = true;
        }

        public async Task AddPlaatsingenForEdit(List<int> IdList)
        {
            // Loaded placements are existing records, so the control works in edit mode rather
            // than insert mode.
            ctrlDagPlanning.InsertMode = false;

            var repo = AppRoot.Get<IUzkPlaatsingRepo>();

            // The using block spans both awaits, so the hourglass stays until the control has been
            // filled.
            using (new WelveVio.HourGlass())
            {
                List<PlaatsingModel> list = await repo.GetList(IdList);
                foreach (var plaats in list)
                {
                    ctrlDagPlanning.AddPlaatsing(
                        plaats.pl_id,
                        plaats.pl_uk_id,
                        plaats.uzknaam,
                        plaats.pl_dpmettijden,
                        plaats.pl_dpmeturen,
                        plaats.pl_dpbasisma,
                        plaats.pl_dpbasisdi,
                        plaats.pl_dpbasiswo,
                        plaats.pl_dpbasisdo,
                        plaats.pl_dpbasisvr,
                        plaats.pl_dpbasisza,
                        plaats.pl_dpbasiszo,
                        plaats.pl_dpbasisma_tijden,
                        plaats.pl_dpbasisdi_tijden,
                        plaats.pl_dpbasiswo_tijden,
                        plaats.pl_dpbasisdo_tijden,
                        plaats.pl_dpbasisvr_tijden,
                        plaats.pl_dpbasisza_tijden,
                        plaats.pl_dpbasiszo_tijden,
                        plaats.pl_dpbasisma_uren,
                        plaats.pl_dpbasisdi_uren,
                        plaats.pl_dpbasiswo_uren,
                        plaats.pl_dpbasisdo_uren,
                        plaats.pl_dpbasisvr_uren,
                        plaats.pl_dpbasisza_uren,
                        plaats.pl_dpbasiszo_uren,
                        OF.SafeDateTime(plaats.pl_start, false),
                        plaats.pl_eind

                        );
                }

                // The fill is done once, after every placement has been added, rather than once
                // per placement.
                await ctrlDagPlanning.Fill(true, false);
            }
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            bool doSave = true;

            using (new WelveVio.HourGlass())
            {
                await ctrlDagPlanning.DoValidate(false);
            }

            // Validation errors count only as warnings here, and the user may still choose to
            // save.
            var hasMessages = ctrlDagPlanning.PlaatsingList.Exists(m => !m.Errors.IsNullOrEmpty());

            // A No answer skips the save and leaves the form open for further edits.
            if (hasMessages)
                doSave = OF.YesNoWarningBox(SoltaZaStrings.Opslaan, RegelneefStrings.FormDagPlanning_WaarschGezienEnOpslaan, true);

            if (doSave)
            {
                using (new WelveVio.HourGlass())
                {
                    await ctrlDagPlanning.DoSave();
                    // The refresh message is sent only after the awaited save has finished.
                    WelveVio.MessengerHelper.SendOurRefreshMessage("PLAATSING");
                }

                // This flag must be set before Close so that FormClosing does not warn about
                // changes that were just saved.
                changesWereSaved = true;

                Close();
            }
        }

        /// <summary>
        /// This flag tells FormClosing whether a close follows a successful save or would abandon
        /// changes.
        /// </summary>
        private bool changesWereSaved = false;

        // Close action
        private void psbCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Form is closing
        private void FormDagPlanning_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The user is asked only when the control reports changes and no save has happened
            // yet.
            if (ctrlDagPlanning.IsChanged && !changesWereSaved)
            {
                // A No answer sets Cancel, so the form stays open with its edits intact.
                e.Cancel = !(OF.YesNoWarningBox(SoltaZaStrings.Dagplanning, SoltaZaStrings.GegevensNogNietOpgeslagenDoorgaanSluiten, false));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDagPlanning));
            this.ctrlDagPlanning = new CtrlDagPlanning();
            this.psbCancel = new WelveVio.OurButton();
            this.psbOk = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            this.SuspendLayout();
            // 
            // ctrlDagPlanning
            // 
            resources.ApplyResources(this.ctrlDagPlanning, "ctrlDagPlanning");
            this.ctrlDagPlanning.InsertMode = false;
            this.ctrlDagPlanning.Name = "ctrlDagPlanning";
            this.ctrlDagPlanning.UseInlineValidation = false;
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
            // FormDagPlanning
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbOk);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.ctrlDagPlanning);
            this.HelpTopic = "Dagplanner.htm";
            this.Name = "FormDagPlanning";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDagPlanning_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
