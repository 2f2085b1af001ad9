/*
 * Edits one car-usage record (UzkAutoModel) that belongs to a uzk record. BeforeShow loads the
 * record by MainId or creates a new one, wires the EditController's save and validate events,
 * binds the tariff-term lookup and fills defaults when appending. It then decides between edit and
 * read-only mode from user and branch rights. EditControllerValidate runs a chain of checks before
 * any save, and the kenteken picker, links and end-date button change the shared model directly.
 * All handlers rely on model, so they assume BeforeShow has already run.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Regelneef;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormUzkAutoEdit : FormAppBase2
    {
        /// <summary>
        /// Resolved once in the constructor; used to load the record, save it and find overlapping
        /// usage of the same car.
        /// </summary>
        IUzkAutoRepo repo;
        /// <summary>
        /// Null until BeforeShow runs; every handler reads and writes this same instance.
        /// </summary>
        UzkAutoModel model;

        public FormUzkAutoEdit()
        {
            InitializeComponent();
            repo = AppRoot.Get<IUzkAutoRepo>();
            BroadcastString = "UZKAUTO";
            UserPermString = "FORMUZKAUTO_BS";
        }

        /// <summary>
        /// Set by the caller before showing; only read when appending.
        /// </summary>
        public int Ut_uk_id { get; set; }
        public int Ut_au_id { get; set; }
        /// <summary>
        /// DateTime.MinValue means no start was supplied, so BeforeShow falls back to today's date.
        /// </summary>
        public DateTime StartDatum { get; set; } = DateTime.MinValue;
        /// <summary>
        /// Write-only; the value is kept in eindDatum and applied in BeforeShow for both new and
        /// existing records.
        /// </summary>
        public DateTime EindDatum { set { eindDatum = value; } }

        /// <summary>
        /// Onbekend means not yet resolved; BeforeShow fills it once and keeps it afterwards.
        /// </summary>
        FiliaalRecht filRecht = FiliaalRecht.Onbekend;
        /// <summary>
        /// DateTime.MinValue is the marker for "no end date supplied".
        /// </summary>
        DateTime eindDatum = DateTime.MinValue;

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        public void FocusOnOk()
        {
            psbOk.Focus();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            if (MainId > 0) model = await repo.GetItem(MainId);
            else model = new UzkAutoModel();

            // The controller is built on the model, so the model must exist before this line and
            // before the data binding below.
            EditController = new EditController(model);

            EditController.SaveAsync += async (object saveSender, EditController.OperationEventArgs saveEvents) =>
            {
                await EditController.GenericSaveToRepoAsync<UzkAutoModel, IUzkAutoRepo>(model, repo, saveEvents);
            };
            EditController.ValidateAsync += EditControllerValidate;

            //get autolookuptable
            RepositoryItemLookUpEdit rdt = cmbUt_at_id.Properties;
            // The tariff-term list is loaded before binding so the editor can show at_oms for the
            // model's ut_at_id.
            rdt.DataSource = await AppClass.Instance.AppLists.GetAutoTariefTermijnList();
            rdt.ValueMember = "at_id";
            rdt.DisplayMember = "at_oms";
            // OnPropertyChanged pushes a new selection into model.ut_at_id straight away, not on
            // leaving the control.
            cmbUt_at_id.DataBindings.Add(nameof(cmbUt_at_id.EditValue), model, nameof(model.ut_at_id),
                      true, DataSourceUpdateMode.OnPropertyChanged);

            cmbUt_at_id.AddLookUpColumnInfo(true);

            if (IsAppend)
            {
                model.ut_uk_id = Ut_uk_id;
                model.uzknaam = await AppFunctions.UzkNaamInit(Ut_uk_id);
                model.ut_ar_id = 1; //Werk
                model.ut_personen = 1;
                // A DateTime.MinValue StartDatum gives today at 00:00; otherwise the caller's
                // start is used as is.
                if (StartDatum == DateTime.MinValue) model.ut_start = DateTime.Now.Date;
                else model.ut_start = StartDatum;
                model.ut_eind = null;
                // Copies kenteken, tariff and tariff term from the car into the model.
                if (Ut_au_id > 0) await SetAuto(Ut_au_id);
            }

            //wordt gezet in append als de datum wordt meegegeven vanuit plande uzrooster
            if (eindDatum != DateTime.MinValue) model.ut_eind = eindDatum;
                      
            if (IsAppend) Text = SoltaZaStrings.Autogebruik.Invoeren();
            else Text = SoltaZaStrings.Autogebruik.Wijzigen();

            AppFunctions.SetUserLogButtonProps(psbUserLog, !IsAppend, true);

            // New records get write rights; existing ones look up the branch rights through the
            // record's ut_uk_id.
            if (filRecht == FiliaalRecht.Onbekend)
            {
                if (IsAppend) filRecht = FiliaalRecht.Schrijven;
                else filRecht = await AppClass.Instance.FilRechten.UzkViaUzk((int)model.ut_uk_id);
            }

            //fil-rights message als het niet een append is
            if (!IsAppend)
            {
                // A view-only permission or anything less than write rights turns the form
                // read-only: controls disabled, OK hidden and Cancel relabelled as close.
                if (UserPermItem.View || filRecht != FiliaalRecht.Schrijven)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = SoltaZaStrings.Autogebruik.Raadplegen();
                }
            }

            Text += "  [" + SoltaZaStrings.Bestuurder.FirstCharToLower() + "]";

            CheckpsbAutoEdit();

            // Without edit rights on FORMAUTO the tariff and tariff term stay locked to what the
            // car supplied.
            UserPerm up = new UserPerm();
            UserPermItem upi = up.GetItem("FORMAUTO");
            if (!upi.Edit)
            {
                sleUt_tarief.Enabled = false; //want de tarief komt uit het auto-bestand
                cmbUt_at_id.Enabled = false;
            }

            // Covers existing records without a start; the editor shows today even though the
            // model stays null until the editor writes back.
            if (model.ut_start == null) sleUt_start.DateTime = DateTime.Now.Date;

            RepositoryItemDateEdit dateRepute = sleUt_start.Properties;
            // Overrides the designer's date-only format so both editors show and accept a time,
            // and widens them to fit it.
            dateRepute.DisplayFormat.FormatString = "dd-MM-yyyy  HH:mm";
            dateRepute.DisplayFormat.FormatType = FormatType.DateTime;
            dateRepute.Mask.EditMask = "dd-MM-yyyy  HH:mm";
            sleUt_start.Size = new System.Drawing.Size(115, 22);

            dateRepute = sleUt_eind.Properties;
            dateRepute.DisplayFormat.FormatString = "dd-MM-yyyy  HH:mm";
            dateRepute.DisplayFormat.FormatType = FormatType.DateTime;
            dateRepute.Mask.EditMask = "dd-MM-yyyy  HH:mm";
            sleUt_eind.Size = new System.Drawing.Size(115, 22);
        }

        /// <summary>
        /// If no car is found the model is left unchanged.
        /// </summary>
        private async Task SetAuto(int au_id)
        {
            AutoModel auto = await AppRoot.Get<IAutoRepo>().GetItem(au_id);
            if (auto != null)
            {
                model.ut_au_id = au_id;
                model.au_kenteken = auto.au_kenteken;
                model.ut_at_id = auto.au_at_id;
                model.ut_tarief = auto.au_tarief;
            }
        }

        /// <summary>
        /// Each check runs only while isValid is still true, so the first failure shows one
        /// message, focuses its field and stops the rest; setting e.Cancel at the end blocks the
        /// save.
        /// </summary>
        private async Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool isValid = true;

            var repoUzk = AppRoot.Get<IUzkRepo>();
            // Loaded up front because both the blocked check and the rbwnr check below need it.
            UzkModel uzk = await repoUzk.GetItem((int)model.ut_uk_id);

            if (sleUt_start.IsEmpty)
            {
                isValid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblUt_start.Text));
                sleUt_start.Focus();
            }

            if (isValid && !sleUt_eind.IsEmpty)
            {
                if (model.ut_eind < model.ut_start)
                {
                    isValid = false;
                    OF.InfoBox(Text, RegelneefStrings.FormUzkAutoEdit_EindtijdMoetNaStarttijd);
                    sleUt_eind.Focus();
                }
            }

            if (isValid)
            {
                if (uzk.uk_blok)
                {
                    string msg = RegelneefStrings.FormUzkAutoEdit_UzkGeblokkeerd;
                    // A blocked uzk refuses a new record, but for an existing record it only warns
                    // and the save goes ahead.
                    if (IsAppend) isValid = false; //geen append toestaan
                    else msg += "\n" + RegelneefStrings.FormUzkAutoEdit_WijzWelOpgeslagen;
                    OF.InfoBox(Text, msg);
                }
            }

            if (isValid)
            {
                if (slbAu_kenteken.Text.Trim() == "")
                {
                    isValid = false;
                    OF.InfoBox(Text, FieldRequiredMsg(lblAu_kenteken.Text));
                    slbAu_kenteken.Focus();
                }
            }

            if (isValid)
            {
                if (sleUt_personen.Value == 0)
                {
                    isValid = false;
                    OF.InfoBox(Text, FieldRequiredMsg(lblUt_personen.Text));
                    sleUt_personen.Focus();
                }
            }

            if (isValid)
            {
                // An empty end is sent as DateTime.MaxValue, so an open-ended usage clashes with
                // every later usage of the same car; only the first overlap found is reported.
                List<UzkAutoDateRangeOverlapModel> overlapList = await repo.GetDateRangeOverlap((DateTime)model.ut_start,
                    sleUt_eind.IsEmpty ? DateTime.MaxValue : (DateTime)model.ut_eind, (int)model.ut_au_id, MainId, 1, -1);
                if (overlapList.Count > 0)
                {
                    UzkAutoDateRangeOverlapModel overlapItem = overlapList[0];
                    string ut_start = overlapItem.ut_start.ToString("dd-MM-yyyy HH:mm");
                    string ut_eind = "";
                    if (overlapItem.ut_eind.HasValue) ut_eind = overlapItem.ut_eind.Value.ToString("dd-MM-yyyy HH:mm");
                    string msg = RegelneefStrings.FormUzkAutoEdit_StartDatumTijdNietAccDoorAndereReg + ": \n\n" + SoltaZaStrings.Start + ": " + ut_start + "\n" + SoltaZaStrings.Eind + ": " + ut_eind + "\n" + overlapItem.ar_oms + ": " + overlapItem.uk_naam;
                    OF.InfoBox(RegelneefStrings.FormUzkAutoEdit_ControleGebruikVan + " " + slbAu_kenteken.Text, msg);
                    isValid = false;
                }
            }

            // A start km of 0 or empty skips the meter check; otherwise it is checked against the
            // car's readings at the start date.
            if (isValid && OF.ConvertToInt32(sleUt_kmstart.EditValue) > 0)
            {
                    isValid = await FormAutoStandEdit.CheckKmStand(-1, (int)model.ut_au_id, sleUt_start.DateTime, OF.ConvertToInt32(sleUt_kmstart.EditValue));
                    if (!isValid) sleUt_kmstart.Focus();
            }

            if (isValid)
            {
                // Example: end km 120500 with no end date is refused here, before the meter check
                // that would need an end date.
                if (OF.ConvertToInt32(sleUt_kmeind.EditValue) > 0 && sleUt_eind.IsEmpty)
                {
                    isValid = false;
                    OF.InfoBox(Text, RegelneefStrings.FormUzkAutoEdit_EindKmMaarGeenEindDatum);
                    sleUt_eind.Focus();
                }
            }

            if (isValid && OF.ConvertToInt32(sleUt_kmeind.EditValue) > 0)
            {
                isValid = await FormAutoStandEdit.CheckKmStand(-1, (int)model.ut_au_id, sleUt_eind.DateTime, OF.ConvertToInt32(sleUt_kmeind.EditValue));
                if (!isValid)
                {
                    sleUt_kmeind.Focus();
                }
            }

            if (isValid)
            {
                // A missing uk_rbwnr only raises a notification and does not block the save.
                if (uzk.uk_rbwnr.IsNullOrWhiteSpace())
                {                    
                    OF.TaskbarNotifier(SoltaZaStrings.LetOp, RegelneefStrings.FormUzkAutoEdit_UzkHeeftGeenRijb);
                }
            }

            if (!isValid) e.Cancel = true;
        }

        private async void slbAu_kenteken_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the ellipsis button opens the modal car picker; the start date, if filled, is
            // passed as GebruikDatum.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormAuto newForm = new FormAuto();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);

                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                if (!sleUt_start.IsEmpty) newForm.GebruikDatum = sleUt_start.DateTime;

                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    // Copies id, kenteken and tariff into both the model and the controls; the
                    // tariff term is copied only when it is non-zero, so otherwise the current
                    // term is kept.
                    AutoMetGebruikModel selectedItem = newForm.GetSelectedList<AutoMetGebruikModel>().FirstOrDefault();
                    model.ut_au_id = selectedItem.au_id;
                    slbAu_kenteken.Text = selectedItem.au_kenteken;
                    model.au_kenteken = selectedItem.au_kenteken;
                    sleUt_tarief.EditValue = selectedItem.au_tarief;
                    model.ut_tarief = selectedItem.au_tarief;
                    if (selectedItem.au_at_id != 0)
                    {
                        model.ut_at_id = selectedItem.au_at_id;
                        cmbUt_at_id.EditValue = selectedItem.au_at_id;
                    }
                }

                // Runs whether or not a car was picked, so the links match the current ut_au_id.
                CheckpsbAutoEdit();
            }
        }

        /// <summary>
        /// Without a car both links are disabled; with a car the plan list is enabled and car
        /// editing needs view or edit rights on FORMAUTO.
        /// </summary>
        private void CheckpsbAutoEdit()
        {
            if (model.ut_au_id == null)
            {
                lnkAutoEdit.Enabled = false;
                lnkPlanlijst.Enabled = false;
            }
            else
            {
                UserPerm up = new UserPerm();
                UserPermItem upi = up.GetItem("FORMAUTO");
                if (upi.ViewOrEdit)
                {
                    lnkAutoEdit.Enabled = true;
                    lnkPlanlijst.Enabled = true;
                }
                else
                {
                    lnkAutoEdit.Enabled = false;
                    lnkPlanlijst.Enabled = true;
                }
            }
        }

        private async void lnkAutoEdit_LinkClicked(object sender, EventArgs e)
        {
            if (model.ut_au_id != null) await FormAutoEdit.StartForm((int)model.ut_au_id, CurrentScreen);
        }

        private void lnkPlanlijst_LinkClicked(object sender, EventArgs e)
        {
            if (model.ut_au_id != null)
            {
                // An empty start means now and an empty end falls back to the start, so the plan
                // list covers at least a single moment for this one car.
                DateTime StartDatum = sleUt_start.IsEmpty ? DateTime.Now : sleUt_start.DateTime;
                DateTime EindDatum = sleUt_eind.IsEmpty ? StartDatum : sleUt_eind.DateTime;

                FormPlanlijstAuto newForm = new FormPlanlijstAuto();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.StartDatum = StartDatum;
                newForm.EindDatum = EindDatum;
                newForm.SetAutos(slbAu_kenteken.Text, new List<int>() { (int)model.ut_au_id });
                newForm.Show();
            }
        }

        private void psbUt_eindPlus_Click(object sender, EventArgs e)
        {
            // A result of DateTime.MinValue means no new end date, and nothing changes; otherwise
            // the model and the editor are both updated.
            DateTime eindDatum = AppFunctions.EndDatePlus(sleUt_start, sleUt_eind);
            if (eindDatum > DateTime.MinValue)
            {
                model.ut_eind = eindDatum;
                sleUt_eind.DateTime = eindDatum;
            }
        }

        private async void psbUserLog_Click(object sender, EventArgs e)
        {
            // Opens the user log report for this record's ut_id.
            FormUserLogReport newForm = new FormUserLogReport("uzk", -1, "uzkauto", model.ut_id);

            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            await newForm.Show();
        }
    }
}
