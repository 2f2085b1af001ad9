/*
 * Creates or edits one CertiUzbModel, whose code must be unique among all records. BeforeShow
 * loads the record when MainId is positive or starts a blank one, wires saving to the repository
 * and hooks EditControllerValidate. For an existing record it also disables the code editor and
 * hides its hint. Validation runs its checks in order and stops at the first failure: description
 * present, code present, simple characters (for new records only), then uniqueness against the
 * full list. The KeyPress filter limits typing in the code box to ASCII letters, digits,
 * underscore and control keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public partial class FormCertiUzbEdit : FormAppBase2
    {
        private ICertiUzbRepo repo;
        private CertiUzbModel model;

        public FormCertiUzbEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<ICertiUzbRepo>();

            BroadcastString = "CERTIUZB";
            UserPermString = "FORMCERTIUZB";
        }
        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new CertiUzbModel();

            // The save handler captures the model field, so model is assigned above before any
            // save can run.
            EditController = new EditController(model);
            EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
            };

            EditController.ValidateAsync += EditControllerValidate;

            if (EditController.IsNew)
            {
                this.Text = StringFactory.Invoeren(SoltaZa.SoltaZaStrings.Certificaat);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZa.SoltaZaStrings.Certificaat);
                // An existing code cannot be changed here. The character check in validation
                // likewise runs only when appending.
                sleCr_code.Enabled = false;
                txtCodeHint.Visible = false;
            }

            if (!IsAppend)
            {
                // With the View permission set on a non-appending form, everything is disabled, OK
                // is hidden, and this title replaces the one set above.
                if (UserPermItem.View == true)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZa.SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZa.SoltaZaStrings.Certificaat);
                }
            }
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        /// <summary>
        /// Each step is guarded by isValid, so only the first failing check shows a message and
        /// takes focus. The method is async because the uniqueness check awaits the repository
        /// list.
        /// </summary>
        private async Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool isValid = true;

            if (isValid)
            {
                if (sleCr_oms.Text.Trim() == "")
                {
                    isValid = false;
                    OF.InfoBox(Text, FieldRequiredMsg(lblCr_oms.Text));
                    sleCr_oms.Focus();
                }
            }

            if (isValid)
            {
                if (sleCr_code.Text.Trim() == "")
                {
                    isValid = false;
                    OF.InfoBox(Text, FieldRequiredMsg(lblCr_code.Text));
                    sleCr_code.Focus();
                }
            }

            if (isValid && IsAppend)
            {
                // The code passes when running it through OnlySimpleCharsAndDigits leaves it
                // unchanged. Any difference means the code held a character outside that set.
                if (model.cr_code != model.cr_code.OnlySimpleCharsAndDigits())
                {
                    isValid = false;
                    OF.InfoBox(Text, RegelneefStrings.FormCertiEdit_CodeBevatOngeldigeTekens);
                    sleCr_code.Focus();
                }
            }

            if (isValid)
            {
                // De code moet uniek zijn.
                List<CertiUzbModel> certiUzbModels = await repo.GetList();
                // The record's own row is excluded by id, so an existing record saved under its
                // own code passes. For example, editing id 5 with code "ABC" fails only if a row
                // with another id also has "ABC". The comparison is exact string equality.
                bool codeAlGebruikt = certiUzbModels.Exists(m => m.cr_code == model.cr_code && m.cr_id != model.cr_id);
                if (codeAlGebruikt)
                {
                    isValid = false;
                    OF.InfoBox(Text, RegelneefStrings.FormCertiEdit_CodeAlGebruikt);
                    sleCr_code.Focus();
                }
            }

            if (isValid && IsAppend)
            {
                // Uitchecken van certificaten is toegevoegd t.b.v. uitzendbureaus, deze gegevens moeten nu ook op worden vernieuwd.
                var uitleenCertiActualColumns = await AppClass.Instance.AppLists.GetUitleenCertiActualColumnsList();
                // This runs only for a new record that passed every check above, so a rejected
                // entry leaves the list untouched.
                uitleenCertiActualColumns.Clear();
            }

            if (!isValid)
                e.Cancel = true;
        }

        private void sleCr_code_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Codes 48–57 are '0'–'9', 65–90 are 'A'–'Z', 97–122 are 'a'–'z', and 95 is '_'.
            // Control keys such as Backspace also pass, so editing still works. For example, '-'
            // (45) or 'é' (233) is rejected.
            int intChar = Convert.ToInt32(e.KeyChar);

            bool isControl = char.IsControl(e.KeyChar);
            bool isNumStandaard = intChar >= 48 && intChar <= 57;
            bool isCharStandaardHoofd = intChar >= 65 && intChar <= 90;
            bool isCharStandaardKlein = intChar >= 97 && intChar <= 122;
            bool isUnderscore = intChar == 95;

            if (isControl || isNumStandaard || isCharStandaardHoofd || isCharStandaardKlein || isUnderscore)
            {
            }
            else
            {
                // Setting Handled keeps the rejected character out of the editor, and OF.Beep is
                // called after it.
                e.Handled = true;
                OF.Beep();
            }
        }
    }
}
