/*
 * Edits one AutoStandModel record through an EditController. When the form is about to be shown,
 * BeforeShow loads the record when MainId is positive, or otherwise builds a new one from as_au_id
 * and today's date. It then attaches the save and validate handlers, so saving only works after
 * that step. Validation runs a chain of field checks, one of which calls the repository. Saving
 * inserts new records and updates existing ones.
 */
using DevExpress.XtraEditors;
using RegelneefShared;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using WelveVio;
using SoltaZa;

namespace Regelneef {
    public partial class FormAutoStandEdit : FormAppBase2 {

        /// <summary>
        /// Taken from AppRoot in the constructor and used both to load the record and to save it.
        /// </summary>
        private IAutoRepo repo;
        private AutoStandModel model;
        /// <summary>
        /// Callers set this before showing the form for a new record, because it is copied into the
        /// fresh model only when MainId is not positive.
        /// </summary>
        public int as_au_id;
        private LabelControl lblAs_datum;
        private OurButton psbOk;
        private LabelControl lblAs_stand;
        private LabelControl lblAs_liters;
        private LabelControl lblAs_bedrag;
        private OurTextEditNum sleAs_liters;
        private OurDateEdit sleAs_datum;
        private OurTextEditNum sleAs_bedrag;
        private OurTextEditNum sleAs_stand;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private OurButton psbCancel;

        public FormAutoStandEdit() : base() {

            InitializeComponent();

            this.repo = AppRoot.Get<IAutoRepo>();

            this.BroadcastString = "AUTOSTAND";
            this.UserPermString = "FORMAUTO";

        }

        private async void psbCancel_Click(object sender, EventArgs e) {
            await this.Cancel();
        }

        /// <summary>
        /// Hooked to OurBeforeShow in InitializeComponent, so this runs before the form appears and
        /// sets the model and EditController that the OK button relies on.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e) {

            if (this.MainId > 0) this.model = await this.repo.GetAutoStandItem(this.MainId);
            else {
                this.model = new AutoStandModel();
                this.model.as_au_id = this.as_au_id;
                this.model.as_datum = DateTime.Now.Date;
            }

            // A new controller is created on each show, bound to the current model.
            this.EditController = new EditController(this.model);
            this.EditController.SaveAsync += this.EditControllerSave;
            this.EditController.ValidateAsync += EditControllerValidate;

            if (this.IsAppend) {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.KilometerstandTankbeurt);
            }
            else {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.KilometerstandTankbeurt);
            }

            // An existing record opened with View permission becomes read-only: controls are
            // disabled, OK is hidden and Cancel acts as close.
            if (!this.IsAppend) {
                if (this.UserPermItem.View) {

                    this.DisableControls(this);
                    this.psbOk.Visible = false;
                    this.psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.KilometerstandTankbeurt);
                }

            }



        }

        /// <summary>
        /// The insert result counts as success when it is greater than -1, so 0 succeeds and -1
        /// fails.
        /// </summary>
        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e) {
            bool succeeded = false;
            var controller = sender as EditController;


            if (controller.IsNew) succeeded = await this.repo.InsertAutoStand(this.model) > -1;
            else succeeded = await this.repo.UpdateAutoStand(this.model);


            e.OperationSucceeded = succeeded;
        }


        private async void psbOk_Click(object sender, EventArgs e) {
            await this.Ok();
        }

        /// <summary>
        /// Each check is gated on isValid, so only the first failing rule shows a message and takes
        /// focus.
        /// </summary>
        private async Task EditControllerValidate(object sender, CancelEventArgs e) {

            bool isValid = true;

            // The constructor arguments give 35 scaled by one decimal place, which is 3.5.
            Decimal maxLiterPrijs = new Decimal(35, 0, 0, false, 1);

            if (this.sleAs_datum.Text.Trim() == "") {

                isValid = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(this.lblAs_datum.Text));
                this.sleAs_datum.Focus();

            }




            // A record needs at least one of stand, bedrag or liters to be non-zero.
            if (isValid && OF.ConvertToInt32(this.sleAs_stand.EditValue) == 0 &&
                OF.ConvertToDecimal(this.sleAs_bedrag.EditValue) == decimal.Zero &&
                OF.ConvertToDecimal(this.sleAs_liters.EditValue) == decimal.Zero) {

                isValid = false;
                OF.InfoBox(this.Text, RegelneefStrings.FormAutoStandEdit_StandOfBeurtVerplicht);
                this.sleAs_stand.Focus();

            }

            // The stand is only checked against other records when it is positive, so a refuel
            // with stand 0 skips this check.
            if (isValid && OF.ConvertToInt32(this.sleAs_stand.EditValue) > 0) {

                isValid = await FormAutoStandEdit.CheckKmStand(this.model.as_id, this.model.as_au_id, this.sleAs_datum.DateTime, OF.ConvertToInt32(this.sleAs_stand.EditValue));

                if (!isValid) {

                    this.sleAs_stand.Focus();
                }

            }



            // Bedrag and liters must both be filled or both be zero; this check and the next one
            // reject either side alone.
            if (isValid && OF.ConvertToDecimal(this.sleAs_bedrag.EditValue) > decimal.Zero &&
                OF.ConvertToDecimal(this.sleAs_liters.EditValue) == decimal.Zero) {

                isValid = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(this.lblAs_liters.Text));
                this.sleAs_liters.Focus();
            }

            if (isValid && OF.ConvertToDecimal(this.sleAs_bedrag.EditValue) == decimal.Zero &&
                OF.ConvertToDecimal(this.sleAs_liters.EditValue) > decimal.Zero) {

                isValid = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(this.lblAs_bedrag.Text));
                this.sleAs_bedrag.Focus();
            }

            // More than 150 liters needs confirmation; answering no keeps the form open.
            if (isValid && OF.ConvertToDecimal(this.sleAs_liters.EditValue) > 150) {

                if (!OF.YesNoBox(this.Text, RegelneefStrings.FormAutoStandEdit_LitersHoogKloptDat, false)) {

                    isValid = false;

                    this.sleAs_liters.Focus();

                }


            }

            // Bedrag per liter must not exceed 3.5. For example, 80 / 20 = 4 is rejected, while 70
            // / 20 = 3.5 passes because the test is strictly greater.
            if (isValid && OF.ConvertToDecimal(this.sleAs_liters.EditValue) > decimal.Zero &&
                OF.ConvertToDecimal(this.sleAs_bedrag.EditValue) > decimal.Zero &&
                OF.ConvertToDecimal(this.sleAs_bedrag.EditValue) / OF.ConvertToDecimal(this.sleAs_liters.EditValue) > maxLiterPrijs) {

                isValid = false;
                OF.InfoBox(this.Text, RegelneefStrings.FormAutoStandEdit_TankbedragTeHoog);
                this.sleAs_bedrag.Focus();

            }




            if (!isValid) e.Cancel = true;
        }

        /// <summary>
        /// A static method that gets its own repository, so it can run without a form instance.
        /// Note that au_id is passed to AutoStandCheck before as_id. A non-null problem means the
        /// stand conflicts with the reading stored for problem.Datum; both readings are shown and
        /// false is returned.
        /// </summary>
        public static async Task<bool> CheckKmStand(int as_id, int au_id, DateTime datum, int kmStand) {

            bool isValid = true;

            IAutoRepo autoRepo = AppRoot.Get<IAutoRepo>();

            AutoStandProblemModel problem = await autoRepo.AutoStandCheck(au_id,as_id, datum, kmStand);

            if (problem != null) {

                string msg = string.Format(RegelneefStrings.FormAutoStandEdit_StandKloptNietMetEerder0123, datum.ToString("dd-MM-yyyy"), kmStand, problem.Datum.ToString("dd-MM-yyyy"), problem.Stand);

                isValid = false;
                OF.InfoBox(SoltaZaStrings.Validatie, msg);

            }

            return isValid;

        }


    }
}
