/*
 * Edits a single UzkNiveauModel, either new or existing, opened from the list form. BeforeShow
 * loads or creates the model and hooks up an EditController. Its save handler writes the model
 * through IUzkNiveauRepo, and its validation rejects a blank code. The OK and Cancel buttons hand
 * over to the base class's Ok and Cancel. The colour button writes the model's un_forecolor
 * directly.
 */
using DevExpress.Utils;
using RegelneefShared;
using Regelneef;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormUzkNiveauEdit : FormAppBase2
    {
        private IUzkNiveauRepo repo;
        private UzkNiveauModel model;

        public FormUzkNiveauEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<IUzkNiveauRepo>();

            // This is the same key the list form registers its grid for, so saved changes can
            // reach that grid.
            BroadcastString = "UZKNIVEAU";

            UserPermString = "FORMUZKNIVEAU";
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
            // Any id of 0 or below, such as the -1 set by the list's new button, starts a fresh
            // model instead of a lookup.
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new UzkNiveauModel();

            EditController = new EditController(model);
            // The lambda reads the model field at save time, so later changes such as a picked
            // colour are included.
            EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await EditController.GenericSaveToRepoAsync<UzkNiveauModel, IUzkNiveauRepo>(model, repo, saveEvents);
            };
            EditController.ValidateAsync += EditControllerValidate;

            if (IsAppend)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Medewerkerniveau);
            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.Medewerkerniveau);

                // Only existing records preset the swatch colour; a new record keeps the label's
                // designer colour until one is picked.
                lblForeColor.ForeColor = Color.FromArgb(model.un_forecolor);
            }

            // Rights check.
            if (!IsAppend)
            {
                // View rights make an existing record read-only; this branch leaves new records
                // alone.
                if (UserPermItem.View)
                {
                    DisableControls(this);

                    psbOk.Visible = false;

                    psbCancel.Text = SoltaZaStrings.Sluiten;

                    Text = StringFactory.Raadplegen(SoltaZaStrings.Medewerkerniveau);
                }
            }
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool isValid = true;
            // Trim makes a code of only spaces, for example "   ", count as empty.
            if (sleUn_code.Text.Trim() == "")
            {
                isValid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblUn_code.Text));
                sleUn_code.Focus();
            }

            // Setting Cancel is how the failure reaches the EditController; the task is returned
            // already completed since nothing is awaited.
            if (!isValid)
                e.Cancel = true;

            return Task.FromResult<object>(null);
        }

        private void psbForeColor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();
            colorDlg.AllowFullOpen = false;
            colorDlg.SolidColorOnly = true;
            // The dialog opens on the current swatch colour; on Cancel neither the label nor the
            // model changes.
            colorDlg.Color = lblForeColor.ForeColor;
            if (colorDlg.ShowDialog() == DialogResult.OK)
            {
                lblForeColor.ForeColor = colorDlg.Color;
                // The colour is stored as an ARGB int, the form that the list's RowCellStyle and
                // this form's BeforeShow read back with Color.FromArgb.
                model.un_forecolor = lblForeColor.ForeColor.ToArgb();
            }
        }
    }
}
