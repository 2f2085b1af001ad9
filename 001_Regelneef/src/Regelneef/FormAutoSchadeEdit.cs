/*
 * Edits one damage record for a single vehicle. BeforeShow loads the record, or creates a new one,
 * into the shared model field and wraps it in an EditController whose validate and save hooks are
 * this class's handlers. The uk picker and the planning lookup both write as_uk_id and uk_naaminit
 * into that same model and set the display text. SetAutoInfo has to run before the form is shown,
 * because BeforeShow reads au_id, au_fo_id, au_kenteken and filRecht.
 */
using RegelneefShared;
using DallanoStrings = Regelneef.RegelneefStrings;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormAutoSchadeEdit : FormAppBase2
    {
        /// <summary>
        /// Taken from AppRoot in the constructor and used for loading, inserting and updating the
        /// record.
        /// </summary>
        private IAutoRepo repo;
        /// <summary>
        /// Null until BeforeShow has run; the button handlers dereference it without a check.
        /// </summary>
        private AutoSchadeModel model;
        /// <summary>
        /// au_id through filRecht are set only by SetAutoInfo and keep their defaults (0 or null)
        /// if it is never called.
        /// </summary>
        private int au_id;
        private int au_fo_id;
        private string au_kenteken;
        private FiliaalRecht filRecht;

        public FormAutoSchadeEdit()
        {
            InitializeComponent();
            repo = AppRoot.Get<IAutoRepo>();
            this.BroadcastString = "AUTOSCHADE";
            this.UserPermString = "FORMAUTO";
        }

        /// <summary>
        /// Also shows the kenteken in the header label, since that label is not bound to the model.
        /// </summary>
        public void SetAutoInfo(int au_id, int au_fo_id, string au_kenteken, FiliaalRecht filRecht)
        {
            this.au_id = au_id;
            this.au_fo_id = au_fo_id;
            this.au_kenteken = au_kenteken;
            this.filRecht = filRecht;
            lblKenteken.Text = au_kenteken;
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await this.Cancel();
        }

        /// <summary>
        /// A positive MainId loads the stored record; otherwise a new model gets today's date with
        /// the time part stripped, so the find-driver lookup starts at midnight of that day.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            if (this.MainId > 0)
            {
                model = await repo.GetAutoSchadeItem(this.MainId);
            }
            else
            {

                model = new AutoSchadeModel();
                model.as_schadeDatum = DateTime.Now.Date;
            }
            this.EditController = new EditController(model);
            this.EditController.SaveAsync += EditControllerSave;
            this.EditController.ValidateAsync += EditControllerValidate;
            // The vehicle id is copied into the model only on append; an existing record keeps the
            // as_au_id it was stored with.
            if (this.IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Autoschade);
                model.as_au_id = au_id;

            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Autoschade); ;
            }

            // An existing record opened with only View permission is made read-only, OK is hidden
            // and Cancel becomes a close button.
            if (!this.IsAppend)
                if (this.UserPermItem.View)
                {
                    this.DisableControls(this);
                    this.psbOk.Visible = false;
                    this.psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Autoschade);
                }

            // The document link needs a saved record id, so it is hidden when appending or when
            // archive use or document permission is off.
            if (AppClass.Instance.RegelneefArchief && AppClass.Instance.RegelArchiefPerms_Auto.PermDoc.Enabled && !this.IsAppend)
            {
                psbDocLink_Cert.Setup(this.au_fo_id, this.au_kenteken, "AUTOSCHADE_ALG", this.MainId, AppClass.Instance.RegelArchiefPerms_Auto, this.filRecht, model.as_docs_alg);
            }
            else
                psbDocLink_Cert.Visible = false;

        }

        /// <summary>
        /// Insert counts as success for any result above -1, so 0 is success and -1 is failure;
        /// update reports its own bool.
        /// </summary>
        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            EditController controller = sender as EditController;
            bool succeeded;

            if (controller.IsNew)
                succeeded = await repo.InsertAutoSchade(model) > -1;
            else
                succeeded = await repo.UpdateAutoSchade(model);

            e.OperationSucceeded = succeeded;
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await this.Ok();
        }

        /// <summary>
        /// Checks run in order (damage date, aan, omschrijving) and stop at the first empty field,
        /// which gets a message and focus.
        /// </summary>
        private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool allIsValid = true;

            if (sleAs_schadeDatum.Text.IsNullOrWhiteSpace())
            {
                allIsValid = false;
                OF.InfoBox(this.Text, this.FieldRequiredMsg(lblAs_schadeDatum.Text));
                sleAs_schadeDatum.Focus();
            }
            if (allIsValid)
                if (sleAs_schadeAan.Text.IsNullOrWhiteSpace())
                {
                    allIsValid = false;
                    OF.InfoBox(this.Text, this.FieldRequiredMsg(lblAs_schadeAan.Text));
                    sleAs_schadeAan.Focus();
                }

            if (allIsValid)
                if (sleAs_schadeOms.Text.IsNullOrWhiteSpace())
                {
                    allIsValid = false;
                    OF.InfoBox(this.Text, this.FieldRequiredMsg(lblAs_schadeOms.Text));
                    sleAs_schadeOms.Focus();
                }

            // A repair date is optional, but if filled it may not precede the damage date; for
            // example damage 10-03 and repair 09-03 cancels the save with only the field selected
            // and no message.
            if (allIsValid)
                if (sleAs_reparatieDatum.Text.IsNotNullOrWhiteSpace())
                    if (sleAs_reparatieDatum.DateTime < sleAs_schadeDatum.DateTime)
                    {
                        allIsValid = false;
                        sleAs_reparatieDatum.SelectAll();
                        sleAs_reparatieDatum.Focus();
                    }

            if (!allIsValid)
                e.Cancel = true;

            // The checks are synchronous, so an already completed task is returned.
            return Task.FromResult<object>(null);
        }


        /// <summary>
        /// Plus opens the uk list modally and copies the first selected row's uk_id and naam_avt
        /// through dynamic, so a row lacking those members fails at run time; Delete clears the
        /// link to null and empty text.
        /// </summary>
        private async void slbUk_naaminit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormUzk form = new FormUzk();
                form.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                form.EnableSelection(false);
                form.Center();
                form.IsModal = true;
                await form.Show();
                if (form.SelectionIsMade)
                {
                    dynamic selectedItem = form.GetSelectedList<dynamic>().FirstOrDefault();
                    model.as_uk_id = (int)selectedItem.uk_id;
                    slbUk_naaminit.Text = (string)selectedItem.naam_avt;
                    model.uk_naaminit = (string)selectedItem.naam_avt;
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                model.as_uk_id = null;
                slbUk_naaminit.Text = "";
                model.uk_naaminit = "";

            }
        }

        private async void psbFindDriver_Click(object sender, EventArgs e)
        {
            // Only filialen the user may read and write are searched.
            var filList = await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven();

            // The window covers the whole damage day: a date of 10-03 00:00 gives Datum1 10-03
            // 00:00 and Datum2 10-03 23:59.
            UzkAutoRepoGetPlanlijstCriteria crit = new UzkAutoRepoGetPlanlijstCriteria();
            crit.Datum1 = this.model.as_schadeDatum;
            crit.Datum2 = this.model.as_schadeDatum.Add1439Minutes();
            crit.DatumOverig = this.model.as_schadeDatum;
            crit.FiliaalIds = filList.Select(m => m.fi_id).ToList();
            crit.InclMeerijders = false;
            // Restricts the planning to this record's vehicle and leaves out passengers.
            crit.AutoIds = new List<int> { model.as_au_id};
            crit.LangCode = LangCode.Current;

            IUzkAutoRepo uzkAutoRepo = AppRoot.Get<IUzkAutoRepo>();

            List<PlanlijstAutoModel> planList = await uzkAutoRepo.GetPlanlijst(crit, "naamvol");

            // No planning found: a message names the kenteken and the damage date as shown in the
            // editor.
            if (planList.Count == 0)
            {
                string msg = string.Format(DallanoStrings.FormAutoSchadeEdit_GeenBestGevonden_0_1, this.au_kenteken, this.sleAs_schadeDatum.Text);
                OF.InfoBox(this.psbFindDriver.Text, msg,5000);
            }
            else if (planList.Count == 1)
            {
                // A single hit that already matches the linked uk only produces a notice, so the
                // model is not touched.
                bool alIngevuld = model.as_uk_id==planList.First().ut_uk_id;
                if(alIngevuld)
                    OF.InfoBox(this.psbFindDriver.Text, DallanoStrings.FormAutoSchadeEdit_BestAlIngevuld, 3000);
                else
                {
                model.as_uk_id = planList[0].ut_uk_id;
                slbUk_naaminit.Text = planList[0].naamvol;
                model.uk_naaminit = planList[0].naamvol;
                }
            }
            else
            {
                FormListSelectSettings settings = new FormListSelectSettings();
                settings.ColCaption = SoltaZaStrings.Bestuurder;
                settings.FormCaption = string.Format(DallanoStrings.FormAutoSchadeEdit_SelecteerBest_0_1, this.au_kenteken, this.sleAs_schadeDatum.Text);
                // Several hits are listed by start date, then start time; each entry shows the
                // bold name and the period, with the Heden text when no end date is set.
                foreach (PlanlijstAutoModel planItem in planList.OrderBy(m => m.ut_startdat).ThenBy(m => m.ut_starttijd))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("<b>" + planItem.naamvol + "</b><br>");
                    sb.Append(planItem.ut_startdat.ToString("dd-MM-yyyy"));
                    sb.Append(" ");
                    sb.Append(planItem.ut_starttijd);
                    sb.Append(" - ");
                    if (planItem.ut_einddat == null)
                        sb.Append(SoltaZaStrings.Heden);
                    else
                    {
                        sb.Append(planItem.ut_einddat.SafeDateString("dd-MM-yyyy"));
                        sb.Append(" ");
                        sb.Append(planItem.ut_eindtijd);
                    }

                    FormListSelectItem listItem = new FormListSelectItem();
                    listItem.Id = planItem.ut_uk_id;
                    listItem.Desc = sb.ToString();
                    settings.List.Add(listItem);

                }

                FormListSelect form = new FormListSelect();

                form.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                form.Center();
                form.Settings = settings;
                form.IsModal = true;
                await form.Show();
                if (form.SelectionIsMade)
                {
                    FormListSelectItem selectedItem = form.GetSelectedList<FormListSelectItem>().FirstOrDefault();
                    // The chosen id is mapped back to the first planning row with that uk, so a
                    // person planned several times that day resolves to one row; only its id and
                    // name are copied.
                    PlanlijstAutoModel planItem = planList.Where(m => m.ut_uk_id == selectedItem.Id).FirstOrDefault();
                    model.as_uk_id = planItem.ut_uk_id;
                    slbUk_naaminit.Text = planItem.naamvol;
                    model.uk_naaminit = planItem.naamvol;
                }
            }

        }
    }

}
