/*
 * Edits one car-cost record in a dialog. BeforeShow either loads the record for MainId or builds a
 * new one dated today, then wraps it in a fresh EditController wired to this form's save and
 * validate handlers. When appending, it copies in the car id and any presets from SetFields, so
 * both must be set before the form is shown. The cost type is picked through a modal cost-type
 * form, and OK and Cancel hand off to the base class.
 */
using DevExpress.XtraEditors.Controls;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormAutoKostenEdit : FormAppBase2
    {
        /// <summary>
        /// Taken from AppRoot in the constructor and used for loading, inserting and updating the
        /// record.
        /// </summary>
        private IAutoRepo repo;
        /// <summary>
        /// Null until BeforeShow runs; the cost-type picker writes into it, so it relies on
        /// BeforeShow having run first.
        /// </summary>
        private AutoKostenModel model;
        private int ak_au_id;

        public int Ak_au_id { get => ak_au_id; set => ak_au_id = value; }

        /// <summary>
        /// -1 means no preset cost type, and BeforeShow then leaves the new model's cost type
        /// alone.
        /// </summary>
        private int ak_ks_id = -1;
        private string ks_oms = "";
        /// <summary>
        /// Zero means no preset amount; for example SetFields(3, "x", 0m, "") leaves
        /// model.ak_bedrag at its default value.
        /// </summary>
        private decimal ak_bedrag = 0;
        private string ak_opmerk = "";

        public FormAutoKostenEdit() : base()
        {
            InitializeComponent();

            repo = AppRoot.Get<IAutoRepo>();
            BroadcastString = "AUTOKOSTEN";
            UserPermString = "FORMAUTO";
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // A MainId above zero loads the stored record; zero or negative starts a new one whose
            // date is today with the time stripped by .Date.
            if (MainId > 0)
                model = await repo.GetAutoKostenItem(MainId);
            else
            {
                model = new AutoKostenModel();
                model.ak_datum = DateTime.Now.Date;
            }

            // Each show builds a new controller around the current model, so the save and validate
            // handlers always act on that model.
            EditController = new EditController(model);
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;

            if (IsAppend)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Autokosten);
                model.ak_au_id = ak_au_id;
                if (ak_ks_id > -1)
                {
                    // The preset goes into both the model and the read-only text box, because
                    // validation checks the box text, not the model.
                    model.ak_ks_id = ak_ks_id;
                    slbKs_oms.Text = ks_oms;
                    model.ks_oms = ks_oms;
                }
                if (ak_bedrag != 0)
                    model.ak_bedrag = ak_bedrag;
                // Always copied, so the empty default overwrites whatever the new model held.
                model.ak_opmerk = ak_opmerk;
            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.Autokosten);
            }

            // An existing record opened with View permission becomes read-only, with OK hidden and
            // Cancel relabelled.
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Autokosten);
                }
            }
        }

        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            bool succeeded = false;
            EditController controller = sender as EditController;

            // An insert counts as successful when the repo returns zero or more.
            if (controller.IsNew)
                succeeded = await repo.InsertAutoKosten(model) > -1;
            else
                succeeded = await repo.UpdateAutoKosten(model);

            e.OperationSucceeded = succeeded;
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool goOn = true;

            // Checks run in the order date, cost type, amount and stop at the first failure, which
            // shows a message, focuses that field and cancels the operation. An amount that
            // converts to 0 counts as missing, while negative amounts pass.
            if (sleAk_datum.Text.Trim() == "")
            {
                goOn = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblAk_datum.Text));
                sleAk_datum.Focus();
            }
            if (goOn && slbKs_oms.Text.Trim() == "")
            {
                goOn = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblKs_oms.Text));
                slbKs_oms.Focus();
            }
            if (goOn && OF.ConvertToDecimal(sleAk_bedrag.EditValue) == 0)
            {
                goOn = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblAk_bedrag.Text));
                sleAk_bedrag.Focus();
            }
            if (!goOn)
                e.Cancel = true;

            // Validation is synchronous, so an already-completed task is returned.
            return Task.FromResult<object>(null);
        }

        private async void slbKs_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the ellipsis button opens the picker; other buttons are ignored here.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormAutoKostenSoort newForm = new FormAutoKostenSoort();
                newForm.EnableSelection(false);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    // Only the first selected item is used.
                    AutoKostenSoortModel selectedItem = newForm.GetSelectedList<AutoKostenSoortModel>().FirstOrDefault();
                    model.ak_ks_id = selectedItem.ks_id;
                    slbKs_oms.Text = selectedItem.ks_oms;
                    model.ks_oms = selectedItem.ks_oms;
                }
            }
        }

        /// <summary>
        /// Stores presets that BeforeShow applies only when appending, so this must be called
        /// before the form is shown.
        /// </summary>
        public void SetFields(int ak_ks_id, string ks_oms, decimal ak_bedrag, string ak_opmerk)
        {
            this.ak_ks_id = ak_ks_id;
            this.ks_oms = ks_oms;
            this.ak_bedrag = ak_bedrag;
            this.ak_opmerk = ak_opmerk;
        }
    }
}
