/*
 * Edits one UzkOpleidModel record. Before the form shows, BeforeShow loads the record by MainId,
 * or creates a new one, and hooks an EditController to the save and validate handlers. It also
 * sets the title and locks the form when the user may only read. The Ok and Cancel buttons hand
 * off to the base form, which drives validation and then saving. The button on slbOp_naam opens
 * FormOpleid modally, and the item picked there fills the op fields of the model.
 */
using DevExpress.XtraEditors;
using System;
using System.Threading.Tasks;
using WelveVio;
using SoltaZa;
using RegelneefShared;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

namespace Regelneef
{
	public partial class FormUzkOpleidEdit : FormAppBase2
	{
		IUzkRepo repo;
		UzkOpleidModel model;

		/// <summary>
		/// Set by the caller before an append form is shown; BeforeShow copies it into the new
		/// model and ignores it when editing.
		/// </summary>
		public int uo_uk_id;

		/// <summary>
		/// Resolved once and then cached, so a later BeforeShow call reuses the first result.
		/// </summary>
		FiliaalRecht filRecht = FiliaalRecht.Onbekend;

		#region Constructor

		public FormUzkOpleidEdit()
		{
			InitializeComponent();
			repo = AppRoot.Get<IUzkRepo>();
	
			BroadcastString = "UZKOPLEID";
			UserPermString = "FORMUZK";
		}

		#endregion

		#region Events

		async Task BeforeShow(object sender, EventArgs e)
		{
			// A MainId above zero means an existing record is being edited; otherwise a blank
			// model is created.
			if (MainId > 0)
				model = await repo.GetUzkOpleidItem(MainId);
			else
				model = new UzkOpleidModel();

			EditController = new EditController(model);
			EditController.SaveAsync += EditControllerSave;
			EditController.ValidateAsync += EditControllerValidate;

            if (IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Opleiding);

                model.uo_uk_id = uo_uk_id;
            }
            else
			{
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Opleiding);
            }

			if (filRecht == FiliaalRecht.Onbekend)
			{
				// An append always gets write rights; when editing, rights are looked up from the
				// loaded model's uo_uk_id, so the model must be loaded first.
				if (IsAppend)
					filRecht = FiliaalRecht.Schrijven;
				else
					filRecht = await AppClass.Instance.FilRechten.UzkViaUzk((int)(model.uo_uk_id));
			}

			if(! IsAppend)
			{
				// Any right other than Schrijven, or view-only user permission, turns the form
				// into a read-only view with just a close button.
				if (UserPermItem.View || filRecht != FiliaalRecht.Schrijven)
				{
					DisableControls(this);
					psbOk.Visible = false;
					psbCancel.Text = SoltaZaStrings.Sluiten;
					this.Text = StringFactory.Raadplegen(SoltaZaStrings.Opleiding);
				}
			}
        }

		async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
		{
			bool succeeded = false;
			EditController controller = sender as EditController;


			// An insert counts as saved when the returned value is above -1.
			if (controller.IsNew)
				succeeded = await repo.InsertUzkOpleid(model) > -1;
			else
				succeeded = await repo.UpdateUzkOpleid(model);

			e.OperationSucceeded = succeeded;
		}

		Task EditControllerValidate(object sender, CancelEventArgs e)
		{
			bool succeeded = true;

			// Each check runs only if the earlier ones passed, so the user sees one message at a
			// time and focus lands on the first empty field; text of only spaces counts as empty.
			if (succeeded && slbOp_naam.Text.Trim() == "")
			{
				succeeded = false;
				OF.InfoBox(this.Text, FieldRequiredMsg(lblOp_naam.Text));
				slbOp_naam.Focus();
			}
			if (succeeded && sleUo_periode.Text.Trim() == "")
			{
				succeeded = false;
				OF.InfoBox(this.Text, FieldRequiredMsg(lblUo_periode.Text));
				sleUo_periode.Focus();
			}

			if (!succeeded)
				e.Cancel = true;

			return Task.FromResult<object>(null);
		}

		#endregion

		#region Click events

		async void psbOk_Click(object sender, EventArgs e)
		{
			await Ok();
		}

		async void psbCancel_Click(object sender, EventArgs e)
		{
			await Cancel();
		}

        private async void slbOp_naam_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormOpleid newForm = new FormOpleid();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    OpleidModel selectedItem = newForm.GetSelectedList<OpleidModel>().FirstOrDefault();
                    model.uo_op_id= selectedItem.op_id;

                    // slbOp_naam is read-only, so this picker is the only way its text and the
                    // model's op_naam get set.
                    slbOp_naam.Text = selectedItem.op_naam;
                    model.op_naam = selectedItem.op_naam;
                }
            }
        }

        #endregion
    }
}
