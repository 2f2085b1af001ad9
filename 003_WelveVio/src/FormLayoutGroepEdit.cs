/*
 * Edits one layout group, loading it when MainId is positive or creating an empty one otherwise.
 * The model is wrapped in an EditController whose save and validate events are handled here, while
 * Ok and Cancel go to the base form. Validation requires a non-blank name. Saving inserts or
 * updates depending on the controller's IsNew. With view permission, controls are disabled, Ok is
 * hidden and Cancel becomes a close button.
 */
using SoltaZa;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WelveVio
{
    public partial class FormLayoutGroepEdit : FormBase2
    {
        ILibLayoutRepo _repo;
        LayoutGroepModel model;

        /// <summary>
        /// Parent id for a new group; copied into the model only in append mode.
        /// </summary>
        public int Lg_bl_id { get; set; }

        public FormLayoutGroepEdit()
        {
            InitializeComponent();
            _repo = LibClass.Instance.AppRootGet<ILibLayoutRepo>();
            this.BroadcastString = "LAYOUTGROEP";
            this.UserPermString = "FORMLAYOUT";
        }

        async Task BeforeShow(object sender, EventArgs e)
        {
            // MainId of 0 or -1, as set by the list form for new groups, takes the new-model
            // branch.
            if (MainId > 0)
            {
                model = await _repo.GetLayoutGroepItem(MainId);
            }
            else
            {
                model = new LayoutGroepModel();
            }
            // Created after model is assigned, so the controller and EditControllerSave work on
            // the same instance.
            EditController = new EditController(model);
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;

            if (IsAppend)
            {
                this.Text = StringFactory.Invoeren(WelveVioStrings.FormLayoutGroep_layoutgroep);
                // Only on append, so a loaded group keeps the parent id it came with.
                model.lg_bl_id = this.Lg_bl_id;
            }
            else
            {
                this.Text = StringFactory.Wijzigen(WelveVioStrings.FormLayoutGroep_layoutgroep);
            }
            this.Icon = LibClass.Instance.FormAppShellInstance.Icon;

            if (UserPermItem.View)
            {
                DisableControls(this);
                this.psbOk.Visible = false;
                this.psbCancel.Text = SoltaZaStrings.Sluiten;
                this.Text = StringFactory.Raadplegen(WelveVioStrings.FormLayoutGroep_layoutgroep);
            }
        }
        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        /// <summary>
        /// Insert counts as success for any result above -1, so a returned 0 succeeds; update uses
        /// the repository's bool. The outcome goes back only through e.OperationSucceeded.
        /// </summary>
        async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            var res = false;
            if ((sender as EditController).IsNew)
            {
                res = (await _repo.InsertLayoutGroep(model)) > -1;
            }
            else
            {
                res = await _repo.UpdateLayoutGroep(model);
            }
            e.OperationSucceeded = res;
        }

        Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            var result = true;

            // Checks the text box, not the model: empty or whitespace-only text fails, shows a
            // message naming the label and moves focus back.
            if (this.sleLg_naam.Text.IsNullOrWhiteSpace())
            {
                result = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(this.lblLg_naam.Text));
                this.sleLg_naam.Focus();
            }

            if (!result)
                e.Cancel = true;
            // Nothing is awaited, so an already completed task is returned.
            return Task.FromResult<object>(null);
        }
    }
}
