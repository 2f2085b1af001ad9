/*
 * Edits one LandModel. BeforeShow loads the record by MainId or creates a new one, then wraps it
 * in an EditController that saves through ILandRepo and validates with EditControllerValidate. It
 * then sets the title and, for view-only users on an existing record, disables the controls and
 * hides OK. The Ok and Cancel buttons hand off to the base form.
 */
using System;


using System.ComponentModel;



using System.Windows.Forms;



using DevExpress.XtraBars;


using DevExpress.XtraEditors;

using DevExpress.XtraEditors.DXErrorProvider;



using RegelneefShared;



using WelveVio;

using SoltaZa;

using System.Threading.Tasks;
using System.Windows.Forms;



namespace Regelneef

{
	public partial class FormLandEdit : FormAppBase2

	{

		#region private variable declaration

		private ILandRepo repo;

		private LandModel model;

		#endregion



		#region constructors

		public FormLandEdit()

		{

			InitializeComponent();

			repo = AppRoot.Get<ILandRepo>();

			// Same key that the list form registers for and sends after a delete.
			BroadcastString = "LAND";

			UserPermString = "FORMLAND";

		}

		#endregion



		#region events

		private async void psbCancel_Click(object sender, System.EventArgs e)

		{

			await Cancel();

		}



		private async Task BeforeShow(object sender, EventArgs e)

		{

			// A MainId of -1 from the list form's new button, or 0, gives an empty new model
			// instead of a repository lookup.
			if (MainId > 0)

				model = await repo.GetItem(MainId);

			else

				model = new LandModel();

			EditController = new EditController(model);

			EditController.SaveAsync += async (saveSender, saveEvents) =>

			{

				await EditController.GenericSaveToRepoAsync<LandModel, ILandRepo>(model, repo, saveEvents);

			};

			EditController.ValidateAsync += this.EditControllerValidate;

			if (IsAppend)

			{

				this.Text = StringFactory.Invoeren(SoltaZaStrings.Land);

			}

			else

			{

				this.Text = StringFactory.Wijzigen(SoltaZaStrings.Land);

			}

			if ( ! IsAppend)

			{

			if (UserPermItem.View)

			{

				DisableControls(this);

				psbOk.Visible = false;

				psbCancel.Text = SoltaZaStrings.Sluiten;

				this.Text = StringFactory.Raadplegen(SoltaZaStrings.Land);

			}

			}



		}



		private async void psbOk_Click(object sender, System.EventArgs e)

		{

			await Ok();

		}

		private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)

		{

			var isValid = true;

			// Only the name is required. A value of only spaces trims to "" and cancels the save.
			if (sleLa_naam.Text.Trim() == "")

			{

				isValid = false;

				OF.InfoBox(this.Text, FieldRequiredMsg(lblLa_naam.Text));

				sleLa_naam.Focus();

			}

			if (!isValid)

				e.Cancel = true;

			return Task.FromResult<object>(null);

		}

		#endregion



	}

}
