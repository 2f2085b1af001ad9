/*
 * Edits one export profile: a description, a set of checkboxes bound by name, and a grid of
 * certificates with a rename value per row. BeforeShow loads the profile for MainId or, when there
 * is none, inserts a defaulted record and reloads it. It then wires the EditController's save,
 * validate and delete handlers and fills the grid. On save, EditControllerSave writes the profile
 * and SaveCustomData writes the certificate list under MainId. Validation requires a description
 * and rejects renames while the certificates checkbox is off.
 */
namespace Regelneef {
    using System;
    using System.Collections.Generic;
	using System.Linq;
	using System.Threading.Tasks;
	using System.Windows.Forms;
	using System.ComponentModel;
    using DevExpress.XtraEditors;
    using WelveVio;
    using RegelneefShared;
    using DallanoStrings = Regelneef.RegelneefStrings;
	using SoltaZa;

    /// <summary>
    /// Een klasse die dient voor het wijzigen en invoeren
    /// </summary>
    public partial class FormUzkExportProfileEdit : FormAppBase2 {

        /// <summary>
        /// The same list instance is the grid's DataSource and is what SaveCustomData and the
        /// validation read, so grid edits reach both.
        /// </summary>
        private List<UzkExportProfileCertModel> certList;
		private IUzkRepo repo;
		private UzkExportProfileModel model;

        /// <summary>
        /// Initialiseert een nieuwe instantie van <see cref="FormUzkExportProfileEdit"/>
        /// </summary>
        public FormUzkExportProfileEdit() {
            InitializeComponent();
            certList = new List<UzkExportProfileCertModel>();
            repo = AppRoot.Get<IUzkRepo>();
            AppClass.Instance.SetGridDefaults(grvCert);
            // zet bewerkmodus
            grvCert.OptionsBehavior.Editable = true;
            this.BroadcastString = "UZKEXPORTPROFILE";
            this.UserPermString = "FORMUZKEXPORTPROFILE";
		}

        /// <summary>
        /// Handles the Click event of the psbCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private async void psbCancel_Click(object sender, EventArgs e) {
            await this.Cancel();
        }

		private async Task BeforeShow(object sender, EventArgs e) {
			bool isVirtual = false;
            // data
			if (this.MainId > 0) model =  await repo.GetUzkExportProfileItem(this.MainId);
			else {
				// A new profile is stored right away so it has a real up_id. The certificate list
				// can then be fetched and saved under MainId. Reloading picks up the stored
				// values, and isVirtual marks the edit as a virtual append for the controller.
				model = new UzkExportProfileModel();
				model.SetDefaults();
				this.MainId = await repo.InsertUzkExportProfile(model);
				model.up_id = this.MainId;
				model = await repo.GetUzkExportProfileItem(this.MainId);
				isVirtual = true;
			}

            // bind
            EditController = new EditController(model);
            EditController.IsVirtualAppend = isVirtual;
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;
            EditController.DeleteAsync += this.EditControllerDelete;

            grdCert.DataSource = this.certList;

            if (this.IsAppend) this.Text = StringFactory.Invoeren(SoltaZaStrings.ExportProfiel);
            else this.Text = StringFactory.Wijzigen(SoltaZaStrings.ExportProfiel);

			// Users with view permission who open an existing profile get a read-only form:
			// controls are disabled, OK is hidden and Cancel becomes Close.
			if (!this.IsAppend) {
				if (this.UserPermItem.View) {
					DisableControls(this);
					psbOk.Visible = false;
					psbCancel.Text = SoltaZaStrings.Sluiten;
					this.Text = StringFactory.Raadplegen(SoltaZaStrings.ExportProfiel);
				}
			}

			// Runs last, once model.up_id is known for both new and existing profiles.
			await FillGridCert();
		}

        async Task FillGridCert() {
            var newList = await repo.GetUzkExportProfileCertList(model.up_id);
            grdCert.RefreshFromNewList(grvCert, certList, newList);
        }

		private async Task EditControllerSave(object sender, EditController.OperationEventArgs e) {
			bool succeeded = false;

			EditController controller = sender as EditController;

            // The insert returns the new id, so any value above -1, including 0, counts as
            // success.
            if (controller.IsNew) succeeded = (await repo.InsertUzkExportProfile(model) > -1);
            else succeeded = await repo.UpdateUzkExportProfile(model);

			e.OperationSucceeded = succeeded;
		}

        protected override async Task<bool> SaveCustomData() {
            await repo.SaveUzkExportProfileCertList(this.MainId, certList);
            return true;
        }

		private async Task EditControllerDelete(object sender, EditController.OperationEventArgs e) {
            await repo.DeleteUzkExportProfile(this.MainId);
        }

        private async void psbOk_Click(object sender, EventArgs e) {
            await this.Ok();
        }

		private Task EditControllerValidate(object sender, CancelEventArgs e) {

			bool success = true;

			// The label's own text names the missing field in the message.
			if (sleUp_oms.Text.IsNullOrWhiteSpace()) {
                success = false;
				OF.InfoBox(this.Text, FieldRequiredMsg(lblUp_oms.Text));
				sleUp_oms.Focus();
			}
            // Checked only after the description passes, so the user sees one message at a time.
            // Example: the certificates box is unchecked and one row has pc_rename "A", so the
            // save is cancelled and focus moves to the box.
            if (success && !chbUp_certificaten.Checked) {
                if (certList.Any(m => m.pc_rename.IsNotNullOrWhiteSpace())) {
                    success = false;
                    OF.InfoBox(this.Text, DallanoStrings.FormUzkExportProfileEdit_VinkCertAan);
                    chbUp_certificaten.Focus();
                }
            }
            if (!success) e.Cancel = true;
			return Task.FromResult<object>(null);
		}

        /// <summary>
        /// Cell edits change certList, not the bound model, so this flag records them for the base
        /// form.
        /// </summary>
        private void grvCert_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            this.CurrentRowIsChangedCustom = true;
        }
    }
}
