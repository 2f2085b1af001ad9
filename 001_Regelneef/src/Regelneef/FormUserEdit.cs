/*
 * Edits one user account. StartForm checks the user's rights before it opens the form. BeforeShow
 * loads or creates the model, fills and binds the user-level and branch lookups, and hands the
 * model to an EditController. Its save uses the generic repository save and its validation is
 * EditControllerValidate. A separate button resets the user's second sign-in factor through the
 * repository.
 */
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    /// <summary>
    /// Edit screen for one user: name, login e-mail, user level, branch and active flag. Signing
    /// in runs through the sign-in service, so the login must be a unique e-mail address.
    /// </summary>
    public partial class FormUserEdit : FormAppBase2
    {
        /// <summary>
        /// Resolved in the constructor and used for loading, saving, the login check and the reset.
        /// </summary>
        private IUserRepo repo;
        private UserModel model;

        /// <summary>
        /// Opens the user only with view or edit rights on FORMUSERS, like FormUserLevelEdit.
        /// </summary>
        public static async Task StartForm(int us_id, Screen currentScreen)
        {
            var userPermItem = new UserPerm().GetItem("FORMUSERS");
            if (userPermItem.Enabled && userPermItem.ViewOrEdit)
            {
                // The hourglass stays up while the form is built and shown.
                using (new HourGlass())
                {
                    var newForm = new FormUserEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                    newForm.MainId = us_id;
                    await newForm.Show();
                }
            }
            else
                OF.InfoBox(SoltaZaStrings.Autorisatie, SoltaZaStrings.UHeeftHiervoorGeenRechten);
        }

        public FormUserEdit()
        {
            InitializeComponent();
            UserPermString = "FORMUSERS";
            BroadcastString = "USER";
            repo = AppRoot.Get<IUserRepo>();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // A new user starts as active; an existing one is read by MainId.
            model = MainId > 0 ? await repo.GetItem(MainId) : new UserModel { us_actief = true };

            cmbUs_ul_id.Properties.DataSource = await AppRoot.Get<IUserLevelRepo>().GetList();
            cmbUs_ul_id.Properties.ValueMember = "ul_id";
            cmbUs_ul_id.Properties.DisplayMember = "ul_oms";
            // The lookups bind directly to the model's id properties and update them on each
            // change, so EditControllerValidate checks model.us_ul_id rather than editor text.
            cmbUs_ul_id.DataBindings.Add("EditValue", model, "us_ul_id", true, DataSourceUpdateMode.OnPropertyChanged, null);
            cmbUs_fi_id.Properties.DataSource = await AppRoot.Get<IFiliaalRepo>().GetList();
            cmbUs_fi_id.Properties.ValueMember = "fi_id";
            cmbUs_fi_id.Properties.DisplayMember = "fi_naam";
            cmbUs_fi_id.DataBindings.Add("EditValue", model, "us_fi_id", true, DataSourceUpdateMode.OnPropertyChanged, null);

            EditController = new EditController(model);
            // Saving is left to the shared helper, which receives the model, the repository and
            // the event args.
            EditController.SaveAsync += async (s, args) => await EditController.GenericSaveToRepoAsync(model, repo, args);
            EditController.ValidateAsync += EditControllerValidate;

            if (EditController.IsNew)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Gebruiker);
                // A user that has not been saved has no id to reset the second factor for.
                psbReset2fa.Enabled = false;
            }
            else
                Text = StringFactory.Wijzigen(SoltaZaStrings.Gebruiker);

            // View-only users outside append mode get a read-only form, with the reset button
            // hidden too.
            if (!IsAppend && UserPermItem.View)
            {
                DisableControls(this);
                psbOk.Visible = false;
                psbReset2fa.Visible = false;
                psbCancel.Text = SoltaZaStrings.Sluiten;
                Text = StringFactory.Raadplegen(SoltaZaStrings.Gebruiker);
            }
        }

        /// <summary>
        /// Name and user level are required; a login, when given, must be a valid e-mail address
        /// that no other user has.
        /// </summary>
        private async Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            // The checks run in order and stop at the first failure, so each attempt shows one
            // message and focuses one editor.
            string login = sleUs_login.Text.Trim();
            if (sleUs_naam.Text.Trim() == "")
            {
                OF.InfoBox(Text, FieldRequiredMsg(lblUs_naam.Text));
                sleUs_naam.Focus();
                e.Cancel = true;
            }
            else if (model.us_ul_id <= 0)
            {
                OF.InfoBox(Text, FieldRequiredMsg(lblUs_ul_id.Text));
                cmbUs_ul_id.Focus();
                e.Cancel = true;
            }
            else if (login != "" && !EmailUtils.EmailIsValid(login))
            {
                OF.InfoBox(Text, RegelneefStrings.FormUserEdit_LoginEmailNietGeldig);
                sleUs_login.Focus();
                e.Cancel = true;
            }
            else if (login != "")
            {
                // Inactive users are loaded too, so a login held by an inactive account still
                // blocks reuse. The user being edited is skipped by id, and stored logins are
                // trimmed and compared without regard to case.
                var users = await repo.GetList(new UserRepoGetListCriteria { AlleenActief = false });
                if (users.Any(u => u.us_id != model.us_id && string.Equals(u.us_login?.Trim(), login, StringComparison.OrdinalIgnoreCase)))
                {
                    OF.InfoBox(Text, RegelneefStrings.FormUserEdit_LoginEmailAlGebruikt);
                    sleUs_login.Focus();
                    e.Cancel = true;
                }
            }
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async void psbReset2fa_Click(object sender, EventArgs e)
        {
            // Nothing is reset without confirmation; a failed reset shows no message.
            if (OF.YesNoWarningBox(Text, RegelneefStrings.FormUserEdit_2faResetVraag, false))
            {
                if (await repo.ResetMfa(model.us_id))
                    OF.InfoBox(Text, RegelneefStrings.FormUserEdit_2faResetKlaar);
            }
        }
    }
}
