/*
 * Edit dialog for one function group: before it is shown it loads the record for MainId or starts
 * a new model, then wires an EditController that saves the model through the repository and
 * validates that a description is filled in, and titles the form for insert, change or view-only.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;

using DevExpress.XtraEditors;
using WelveVio;
using RegelneefShared;
using SoltaZa;


namespace Regelneef
{
	public partial class FormFunctieGroepEdit : FormAppBase2
	{
		readonly IFunctieGroepRepo repo;
		FunctieGroepModel model;
		
		public FormFunctieGroepEdit()
		{
			InitializeComponent();
			base.UserPermString = "FORMFUNCTIEGROEP";
			base.BroadcastString = "FUNCTIEGROEP";
			this.repo = AppRoot.Get<IFunctieGroepRepo>();
		}
		private async void psbOk_Click(object sender, EventArgs e)
		{
			await Ok();
		}
		private async void psbCancel_Click(object sender, EventArgs e)
		{
			await Cancel();
		}
		private async Task BeforeShow(object sender, EventArgs e)
		{
			// A MainId above zero names an existing record; zero or less starts an empty model.
			if (MainId > 0)
				model = await repo.GetItem(MainId);
			else
				model = new FunctieGroepModel();

			EditController = new EditController(model);
			EditController.SaveAsync += async (saveSender, saveEvents) =>
			{
				await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
			};

			EditController.ValidateAsync += EditControllerValidate;

			if (EditController.IsNew)
				Text = StringFactory.Invoeren(SoltaZaStrings.Functiegroep);
			else
				Text = StringFactory.Wijzigen(SoltaZaStrings.Functiegroep);

			// When not appending and the permission allows viewing, the form becomes read-only:
			// inputs disabled and Ok hidden.
			if (!IsAppend)
			{
				if (UserPermItem.View)
				{
					DisableControls(this);
					psbOk.Visible = false;
					psbCancel.Text = SoltaZaStrings.Sluiten;
					this.Text = StringFactory.Raadplegen(SoltaZaStrings.Functiegroep);
				}
			}
		}
		Task EditControllerValidate(object sender, CancelEventArgs e)
		{
			bool isValid = true;
			// A blank or whitespace-only description sets e.Cancel after informing the user and
			// focusing the field.
			if (sleFg_oms.Text.IsNullOrWhiteSpace())
			{
				isValid = false;
				OF.InfoBox(this.Text, FieldRequiredMsg(lblFg_oms.Text));
				sleFg_oms.Focus();
			}

			if (!isValid)
				e.Cancel = true;
			// Validation is synchronous, so an already-completed task is returned.
			return Task.FromResult<object>(default);
		}
	}
}
