/*
 * Edit form for one zorgverzekeraar record. The constructor resolves the repository and sets the
 * broadcast and permission keys. BeforeShow, wired to OurBeforeShow by the designer, loads or
 * creates the model, attaches save and validation handlers to a new EditController, and sets the
 * title for insert, edit or view mode. The OK and Cancel buttons hand off to the base Ok and
 * Cancel.
 */
using System;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Windows.Forms;

using WelveVio;
using SoltaZa;

using RegelneefShared;

namespace Regelneef
{
    public partial class FormZorgVerzEdit : FormAppBase2
    {
        private IZorgVerzRepo repo;
        private ZorgVerzModel model;

        public FormZorgVerzEdit()
        {
            InitializeComponent();

            this.repo = AppRoot.Get<IZorgVerzRepo>();

            BroadcastString = "ZORGVERZ";
            UserPermString = "FORMZORGVERZ";
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await base.Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {

            // A MainId above zero means an existing record is fetched; zero or below starts a
            // blank model for insertion.
            if (base.MainId > 0)
                this.model = await this.repo.GetItem(base.MainId);
            else
                this.model = new ZorgVerzModel();


            base.EditController = new EditController(this.model);
            // The handler reads the model and repo fields when save fires, so it saves whatever
            // model BeforeShow last assigned.
            base.EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await base.EditController.GenericSaveToRepoAsync<ZorgVerzModel, IZorgVerzRepo>
                       (model, repo, saveEvents);
            };
            base.EditController.ValidateAsync += EditControllerValidate;

            if (base.IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Zorgverzekeraar);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Zorgverzekeraar);
            }

            // Read-only view applies only to existing records whose permission item has View set;
            // it replaces the edit title set just above.
            if (base.IsAppend != true)
            {
                if (base.UserPermItem.View)
                {
                    base.DisableControls(this);

                    this.psbOk.Visible = false;
                    this.psbCancel.Text = SoltaZaStrings.Sluiten;

                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Zorgverzekeraar);
                }
            }
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await base.Ok();
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool isValid = true;

            // Trimming makes a whitespace-only name count as empty; the message names the field by
            // its label text and focus returns to it.
            if (this.sleZv_naam.Text.Trim() == "")
            {
                isValid = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(this.lblZv_naam.Text));
                this.sleZv_naam.Focus();
            }

            if (isValid != true)
                e.Cancel = true;

            // Validation is synchronous, so an already completed task is returned.
            return Task.FromResult<object>(null);
        }
    }
}
