using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Regelneef
{
    /// <summary>
    /// Edits one dated remark on a car, in the way of FormAccomOpmerkEdit: a new remark is stored at
    /// once so follow-up actions can link to its id.
    /// </summary>
    public partial class FormAutoOpmerkEdit : FormAppBase2, ICtrlActieHost
    {
        private IAutoRepo repo;
        private AutoOpmerkModel model;
        public int ao_au_id;

        public FormAutoOpmerkEdit()
        {
            InitializeComponent();
            repo = AppRoot.Get<IAutoRepo>();
            BroadcastString = "AUTOOPMERK";
            UserPermString = "FORMAUTO";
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
            bool isVirtual = false;
            // A positive MainId loads an existing remark; otherwise a blank one for the car in
            // ao_au_id is inserted first, so ctrlActie gets a real RefId.
            if (MainId > 0)
                model = await repo.GetAutoOpmerkItem(MainId);
            else
            {
                model = new AutoOpmerkModel();
                model.ao_au_id = ao_au_id;
                model.ao_datum = DateTime.Now;
                model.ao_us_id = AppClass.Instance.UserId;
                model.us_naam = AppClass.Instance.UserNaam;
                MainId = await repo.InsertAutoOpmerk(model);
                model.ao_id = MainId;
                isVirtual = true;
            }

            EditController = new EditController(model);
            // The stored blank row counts as a virtual append, so Cancel removes it again.
            EditController.IsVirtualAppend = isVirtual;
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;
            EditController.DeleteAsync += EditControllerDelete;

            Text = IsAppend ? StringFactory.Invoeren(SoltaZaStrings.Contact) : StringFactory.Wijzigen(SoltaZaStrings.Contact);

            if (!IsAppend && UserPermItem.View)
            {
                DisableControls(this);
                psbOk.Visible = false;
                psbCancel.Text = SoltaZaStrings.Sluiten;
                Text = StringFactory.Raadplegen(SoltaZaStrings.Contact);
                ctrlActie.psbEditActie.Enabled = false;
                ctrlActie.psbNewActie.Enabled = false;
                ctrlActie.psbDeleteActie.Enabled = false;
            }

            ctrlActie.RefId = MainId;
            await ctrlActie.FillGrid();
        }

        private async Task EditControllerDelete(object sender, EditController.OperationEventArgs e)
        {
            await repo.DeleteAutoOpmerk(MainId);
        }

        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            e.OperationSucceeded = await repo.UpdateAutoOpmerk(model);
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            // Only the first empty field is reported and focused.
            if (sleAo_datum.Text.Trim() == "")
            {
                OF.InfoBox(Text, FieldRequiredMsg(lblAo_datum.Text));
                sleAo_datum.Focus();
                e.Cancel = true;
            }
            else if (sleAo_opm.Text.Trim() == "")
            {
                OF.InfoBox(Text, FieldRequiredMsg(lblAo_opm.Text));
                sleAo_opm.Focus();
                e.Cancel = true;
            }
            return Task.FromResult<object>(null);
        }

        public async Task<ActieHostInfo> GetActieHostInfo()
        {
            string subject = "";
            string memo = "";
            var autoModel = await repo.GetItem(model.ao_au_id ?? 0);
            if (autoModel != null)
            {
                subject = autoModel.au_kenteken;
                StrBuilder sb = new StrBuilder();
                sb += "-----------------------------------------\r\n";
                sb += string.Format(SoltaZaStrings.Auto + ": {0}, {1}\r\n", autoModel.au_kenteken, autoModel.au_type);
                // The on-screen texts are used, so unsaved edits are included in the memo.
                sb += string.Format(SoltaZaStrings.Memo + " " + SoltaZaStrings.Door.FirstCharToLower() + " {0} " + SoltaZaStrings.Op.FirstCharToLower() + " {1}: {2}", sleUs_naam.Text, sleAo_datum.Text, sleAo_opm.Text);
                memo = sb.ToString();
            }
            return new ActieHostInfo(subject, memo);
        }
    }
}
