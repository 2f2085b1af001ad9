/*
 * Edits one BvModel record. Before the form shows, it loads the record by MainId, or starts a new
 * one when MainId is not positive. It then wraps the record in an EditController that saves
 * through the repo and validates two required text fields. The title depends on whether the record
 * is new, and a view-only permission can turn the form read-only.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
	public partial class FormBvEdit : FormAppBase2		{
		public FormBvEdit() {
			InitializeComponent();
			repo = AppRoot.Get<IBvRepo>();
			BroadcastString = "BV";
			UserPermString = "FORMBV";
		}

		private async void psbCancel_Click(object sender, EventArgs e) {
			await Cancel();
		}

		private async Task BeforeShow(object sender, EventArgs e) {
			if (MainId > 0)
				model = await repo.GetItem(MainId);
			else
				model = new BvModel();
			// The controller is built only after model is set, so the save handler below closes
			// over the same instance the controller edits.
			EditController = new EditController(model);

			EditController.SaveAsync += async (saveSender, saveEvents) => {
				await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
			};
			EditController.ValidateAsync += EditControllerValidate;
			
			if (EditController.IsNew) {
				Text = StringFactory.Invoeren(SoltaZaStrings.Loonbedrijf);
			} else {
				Text = StringFactory.Wijzigen(SoltaZaStrings.Loonbedrijf);
			}
			
			// When the form is not appending and the permission item has View set, the form
			// becomes read-only: all controls are disabled, OK is hidden and Cancel becomes a
			// close button.
			if (!IsAppend) {
				if (UserPermItem.View) {
					DisableControls(this);
					psbOk.Visible = false;
					psbCancel.Text = SoltaZaStrings.Sluiten;
					Text = StringFactory.Raadplegen(SoltaZaStrings.Loonbedrijf);
				}
			}
		}

		private async void psbOk_Click(object sender, EventArgs e) {
			await Ok();
		}

		/// <summary>
		/// Checks the description before the code and stops at the first field that is empty or
		/// whitespace-only, showing one message and focusing that field. For example, if both
		/// fields are blank, only the description message appears, and the save is cancelled.
		/// </summary>
		private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e) {
			var res = true;
			if (res && sleBv_oms.Text.Trim() == "")	{
				res = false;
				OF.InfoBox(Text, FieldRequiredMsg(lblBv_oms.Text));
				sleBv_oms.Focus();
			}
			if (res && sleBv_code.Text.Trim() == "")	{
				res = false;
				OF.InfoBox(Text, FieldRequiredMsg(lblBv_code.Text));
				sleBv_code.Focus();
			}
			if (!res)
				e.Cancel = true;

			return Task.FromResult<object>(null);
		}
	}
}
