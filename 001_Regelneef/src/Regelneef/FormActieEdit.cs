/*
 * Edits one action record, or creates one or more of them. Before the form is shown, a caller in
 * append mode sets the type or category through SetActieType or SetActieCat and adds references
 * with AddRef. BeforeShow then loads or builds the model, wires an EditController for saving and
 * validation, and binds the category and reminder lookups. The user-picker button fills the list
 * of assignees. On OK the input is validated, the main record is saved through the EditController,
 * and SaveAll inserts one copy for each further assignee and each further reference.
 */
using DevExpress.XtraEditors;
using RegelneefShared;
using DallanoStrings = Regelneef.RegelneefStrings;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormActieEdit : FormAppBase2
    {
        /// <summary>
        /// Sets the permission key and takes the action repository from AppRoot. BroadcastString is
        /// left empty and is later passed as-is to the refresh message sent after a save.
        /// </summary>
        public FormActieEdit()
        {
            InitializeComponent();
            UserPermString = "FORMALGACTIE";
            repo = AppRoot.Get<IActieRepo>();
            BroadcastString = "";
        }

        IActieRepo repo;
        /// <summary>
        /// Finds the category with this id in the AppLists category list and derives actieType from
        /// its ct_at_id. If no category matches, actieCat becomes null and actieType keeps its
        /// previous value.
        /// </summary>
        public async Task SetActieCat(int ct_id)
        {
            var list = await AppClass.Instance.AppLists.GetActieCatList();
            actieCat = list.FirstOrDefault(m => m.ct_id == ct_id);
            if (actieCat != null) actieType = (ActieTypeEnum)actieCat.ct_at_id;
        }
        /// <summary>
        /// Picks a category only when exactly one belongs to the type. With zero or several,
        /// actieCat keeps its previous value and the user chooses in the combo. actieType is always
        /// set.
        /// </summary>
        public async Task SetActieType(ActieTypeEnum actType)
        {
            var catListForType = (await AppClass.Instance.AppLists.GetActieCatList()).Where(m => m.ct_at_id == (int)actType).ToList();
            if (catListForType.Count == 1) actieCat = catListForType.FirstOrDefault();

            actieType = actType;
        }


        ActieModel model;
        ActieTypeEnum actieType;
        ActieCatModel actieCat;
        /// <summary>
        /// References the action is made for. The first entry goes on the main model, and each
        /// later entry makes SaveAll insert extra copies. In append mode BeforeShow reads
        /// RefList[0], so at least one AddRef must come before showing, unless the type is
        /// ALGEMEEN.
        /// </summary>
        List<ActieRef> RefList = new List<ActieRef>();
        /// <summary>
        /// Duplicate ids are ignored, and the description passed with the first occurrence is kept.
        /// </summary>
        public void AddRef(int id, string descript)
        {
            if (RefList.Any(m => m.Id == id) == false) RefList.Add(new ActieRef() { Id = id, Descript = descript });
        }
        /// <summary>
        /// Assignees of the action. Index 0 is stored on the model itself, and every further entry
        /// gets its own copy in SaveAll.
        /// </summary>
        List<UserModel> actieNemerList = new List<UserModel>();
        /// <summary>
        /// Stays null unless the action-rights setting is Filiaal; while null, no filter is handed
        /// to the user picker.
        /// </summary>
        List<int> userFilterList;

        /// <summary>
        /// Runs through the OurBeforeShow hook. MainId &gt; 0 loads an existing record; otherwise a
        /// new model is built and filled below.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new ActieModel();


            // SaveAsync delegates to the generic repository save. SaveAll reaches it through
            // EditController.DoSave.
            EditController = new EditController(model);
            EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await EditController.GenericSaveToRepoAsync<ActieModel, IActieRepo>(model, repo, saveEvents);
            };
            EditController.ValidateAsync += EditControllerValidate;

            // When editing, category and type come from the stored ac_ct_id. When appending, they
            // come from what SetActieCat or SetActieType set before showing.
            if (IsAppend == false)
            {
                await SetActieCat(model.ac_ct_id);
            }
            else
            {
                if (actieCat != null)
                {
                    model.ac_ct_id = actieCat.ct_id;
                    model.ct_oms = actieCat.ct_oms;
                }

                // ALGEMEEN replaces any references with a single id 1 and an empty description.
                // RefList[0] then exists and SaveAll makes no per-reference copies.
                if(actieType == ActieTypeEnum.ALGEMEEN)
                {
                    RefList.Clear();
                    AddRef(1, "");
                }

                model.ct_at_id = (int)actieType;
                string refField = ActieHelper.GetActieRefField(actieType);
                // Writes the first reference id into whichever model field GetActieRefField names
                // for this type.
                model.SetPropValue(refField, RefList[0].Id);
                model.ac_datum = DateTime.Now.Date;
                model.ac_remindmins = 0;
                model.ac_us_id = AppClass.Instance.UserId;
                model.us_naam = AppClass.Instance.UserNaam;
                model.ac_us_idactie = AppClass.Instance.UserId;
                model.us_naamactie = AppClass.Instance.UserNaam;
                // The current user is the default assignee, so SaveAll sees one entry even if the
                // picker is never opened.
                actieNemerList.Add(new UserModel() { us_id = model.ac_us_idactie.Value, us_naam = model.us_naamactie });
            }

            // The combo offers only categories of the current type and is read-only when there is
            // one or none. DropDownRows equals the count, so every category shows without
            // scrolling.
            List<ActieCatModel> catList = (await AppClass.Instance.AppLists.GetActieCatList()).Where(m => m.ct_at_id == (int)actieType).ToList();
            cmbAc_ct_id.Properties.DataSource = catList;
            cmbAc_ct_id.ReadOnly = (catList.Count <= 1);
            cmbAc_ct_id.Properties.ValueMember = "ct_id";
            cmbAc_ct_id.Properties.DisplayMember = AppClass.Instance.IsEnglish ? "ct_omsEn" : "ct_oms";
            // OnPropertyChanged writes the chosen category back into model.ac_ct_id as soon as it
            // changes, before validation or save.
            cmbAc_ct_id.DataBindings.Add("EditValue", model, "ac_ct_id", true, DataSourceUpdateMode.OnPropertyChanged);
            cmbAc_ct_id.AddLookUpColumnInfo();
            cmbAc_ct_id.Properties.DropDownRows = catList.Count;

            if (IsAppend)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Actie);
                chbAc_gereed.Enabled = false;
                // With several references the button shows their count, for example "3", and lists
                // them on click. With exactly one, its description is appended to the caption
                // instead.
                psbRefInfo.Visible = RefList.Count > 1 && actieType != ActieTypeEnum.ALGEMEEN;
                psbRefInfo.Text = RefList.Count.ToString();
                if (RefList.Count == 1 && actieType != ActieTypeEnum.ALGEMEEN)
                    Text = Text + " - " + RefList[0].Descript;
            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.Actie);
                lblMultiSelectHint.Visible = false;
                psbRefInfo.Visible = false;
                // View permission turns the form into read-only viewing: controls are disabled, OK
                // is hidden and Cancel serves as the close button.
                if(UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Actie);
                }
            }

            // Replaces the designer's date-only format with a date plus hours and minutes.
            sleAc_datum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy  HH:mm";
            sleAc_datum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleAc_datum.Properties.Mask.EditMask = "dd-MM-yyyy  HH:mm";
            sleAc_datum.Size = new System.Drawing.Size(115, 22);

            cmbAc_remindmins.Properties.DataSource = await AppClass.Instance.AppLists.GetRemindMinutesList();
            cmbAc_remindmins.Properties.ValueMember = "rm_minutes";
            cmbAc_remindmins.Properties.DisplayMember = "rm_desc";
            cmbAc_remindmins.DataBindings.Add("EditValue", model, "ac_remindmins", true, DataSourceUpdateMode.OnPropertyChanged);
            // Under Filiaal rights, the user picker is limited to the ids this repository call
            // returns. A null result leaves the picker unfiltered.
            if(AppClass.Instance.AppSet.se_actierechten_maken == (int)ActieRechten.Filiaal)
            {
                var userRepo = AppRoot.Get<IUserRepo>();
                var userList = await userRepo.GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven(AppClass.Instance.UserId);
                if (userList != null)
                    userFilterList = userList.Select(m => m.us_id).ToList();
            }
            chbIndividual.Checked = AppClass.Instance.AppSet.se_actieIndividueel;

            SetTypeImage();
            // The detail button is offered only for an existing action whose type is not ALGEMEEN.
            if (IsAppend || actieType == ActieTypeEnum.ALGEMEEN) psbDetail.Visible = false;
        }
        /// <summary>
        /// Each specific type and its ALGEMEEN_ variant share one icon. A type not listed here
        /// leaves the image unchanged.
        /// </summary>
        private void SetTypeImage()
        {
            lblTypeImage.Text = "";
            if (actieType == ActieTypeEnum.ZZP || actieType == ActieTypeEnum.ALGEMEEN_ZZP)
                lblTypeImage.ImageOptions.SvgImage = Properties.Resources.RN38_uzk_single;
            else if (actieType == ActieTypeEnum.KLANT || actieType == ActieTypeEnum.ALGEMEEN_KLANT)
                lblTypeImage.ImageOptions.SvgImage = Properties.Resources.RN39_klant_single;
            else if (actieType == ActieTypeEnum.ALGEMEEN)
                lblTypeImage.ImageOptions.SvgImage = Properties.Resources.RN37_actie_alg;
            else if (actieType == ActieTypeEnum.ACCOM || actieType == ActieTypeEnum.ALGEMEEN_ACCOM)
                lblTypeImage.ImageOptions.SvgImage = Properties.Resources.RN11_accom;
            else if (actieType == ActieTypeEnum.AUTO || actieType == ActieTypeEnum.ALGEMEEN_AUTO)
                lblTypeImage.ImageOptions.SvgImage = Properties.Resources.RN08_auto;
            else if (actieType == ActieTypeEnum.AANVRAAG || actieType == ActieTypeEnum.ALGEMEEN_AANVRAAG)
                lblTypeImage.ImageOptions.SvgImage = Properties.Resources.RN03_aanvraag;
            else if (actieType == ActieTypeEnum.BEMIDDEL || actieType == ActieTypeEnum.ALGEMEEN_BEMIDDEL)
                lblTypeImage.ImageOptions.SvgImage = Properties.Resources.RN29_bemiddel;
        }

        /// <summary>
        /// In append mode focus goes to the category when it is still empty, otherwise to the date.
        /// When editing, it goes to the memo.
        /// </summary>
        private void FormActieEdit_OurAfterShow(object sender, EventArgs e)
        {
            if (IsAppend)
            {
                if (cmbAc_ct_id.Text.IsNullOrWhiteSpace()) cmbAc_ct_id.Focus();
                else sleAc_datum.Focus();
            }
            else
            {
                sleAc_memo.Focus();
            }
        }

        #region Validate

        /// <summary>
        /// Checks the required fields in order and stops at the first empty one: it shows a
        /// message, focuses that field and cancels through e.Cancel. The returned task is always
        /// already complete.
        /// </summary>
        private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool isValid = true;
            if (cmbAc_ct_id.Text.IsNullOrWhiteSpace())
            {
                isValid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblAc_ct_id.Text));
                cmbAc_ct_id.Focus();
            }
            if (isValid && sleAc_datum.Text.IsNullOrWhiteSpace())
            {
                isValid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblAc_datum.Text));
                sleAc_datum.Focus();
            }
            if (isValid && sleAc_memo.Text.IsNullOrWhiteSpace())
            {
                isValid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblAc_memo.Text));
                sleAc_memo.Focus();
            }
            if (isValid && slbUs_naamActie.Text.IsNullOrWhiteSpace())
            {
                isValid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblUs_naamActie.Text));
                slbUs_naamActie.Focus();
            }
            if (isValid == false) e.Cancel = true;
            return Task.FromResult<object>(null);
        }

        #endregion

        /// <summary>
        /// The Plus button opens the user picker modally; selection is enabled only in append mode.
        /// The chosen users, sorted by name, replace the assignee list. The model keeps the first
        /// user's id, and the text shows that user's name or, for several, the count followed by
        /// the Personen string with its first letter lowered.
        /// </summary>
        private async void slbUs_naamActie_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormUser newForm = new FormUser();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(IsAppend);
                newForm.Center();
                newForm.IsModal = true;
                if (userFilterList != null) newForm.UserIdFilterList = userFilterList;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    List<UserModel> selectedList = newForm.GetSelectedList<UserModel>().OrderBy(m => m.us_naam).ToList();
                    actieNemerList.Clear();
                    actieNemerList.AddRange(selectedList);

                    model.ac_us_idactie = actieNemerList[0].us_id;
                    string actieNemer = actieNemerList[0].us_naam;
                    if (actieNemerList.Count > 1) actieNemer = string.Format("{0} {1}", actieNemerList.Count, SoltaZaStrings.Personen.FirstCharToLower());
                    slbUs_naamActie.Text = actieNemer;
                    model.us_naamactie = actieNemer;

                    // The individual checkbox appears only for several assignees; the hint label
                    // takes its place otherwise.
                    chbIndividual.Visible = actieNemerList.Count > 1;
                    lblMultiSelectHint.Visible = !chbIndividual.Visible;
                }
            }
        }
        

        /// <summary>
        /// A read-only or unchanged form skips validation and counts as valid.
        /// </summary>
        private async Task<bool> IsValid()
        {
            bool isValid = true;
            if (IsReadOnlyForm == false && EditController.IsChanged)
            {
                isValid = await EditController.DoValidate();
            }
            return isValid;
        }

        /// <summary>
        /// The form closes without saving when nothing changed. After a save attempt a refresh
        /// message is broadcast whatever the result, and the form closes only if the save
        /// succeeded.
        /// </summary>
        private async void psbOk_Click(object sender, EventArgs e)
        {
            bool doClose = true;

            if (await IsValid() == false)
                doClose = false;

            if (doClose)
            {
                if (IsReadOnlyForm == false && EditController.IsChanged)
                {
                    doClose = await SaveAll();
                    MessengerHelper.SendOurRefreshMessage(BroadcastString);
                }
                else
                    doClose = true;
            }

            if (doClose)
                Close();
        }

        /// <summary>
        /// The main record is saved first, and copies are inserted only after that succeeds. For
        /// several assignees without the individual option, one new group id goes on the model
        /// before saving, so the stored record and the copies built from the model afterwards carry
        /// it.
        /// </summary>
        private async Task<bool> SaveAll()
        {
            int insertedCount = 0;
            bool isNew = EditController.IsNew;
            if (actieNemerList.Count > 1 && chbIndividual.Checked == false) model.ac_group = Guid.NewGuid().ToString();
            bool isSaved = await EditController.DoSave();
            if (isSaved)
            {
                insertedCount++;
                List<ActieModel> moreActies = new List<ActieModel>();
                // Copies for assignees 1 and up, keeping reference 0 from the model.
                for (int actieNemerNr = 1; actieNemerNr <= actieNemerList.Count - 1; actieNemerNr++)
                {
                    ActieModel actie = ActieHelper.CopyActie(model);
                    actie.ac_us_idactie = actieNemerList[actieNemerNr].us_id;
                    moreActies.Add(actie);
                }

                // Each further reference gets a copy for every assignee, including assignee 0.
                // Example: 2 assignees and 3 references give 1 main record + 1 + 2×2 = 6 records.
                if (RefList.Count > 1)
                {
                    for (int refIdNr = 1; refIdNr <= RefList.Count - 1; refIdNr++)
                    {
                        for (int actieNemerNr = 0; actieNemerNr <= actieNemerList.Count - 1; actieNemerNr++)
                        {
                            ActieModel actie = ActieHelper.CopyActie(model);
                            string refField = ActieHelper.GetActieRefField(actieType);
                            actie.SetPropValue(refField, RefList[refIdNr].Id);
                            actie.ac_us_idactie = actieNemerList[actieNemerNr].us_id;
                            moreActies.Add(actie);
                        }
                        
                    }
                }

                foreach (var actie in moreActies)
                {
                    int newId = await repo.Insert(actie);
                    // Only inserts returning a positive id are counted in the notification total.
                    if(newId > 0) insertedCount++;
                }
            }
            // The count notification appears only for new actions.
            if (isNew) OF.TaskbarNotifier("", string.Format("{0}: {1}", DallanoStrings.FormActieEdit_ActiesGemaakt, insertedCount));
            return isSaved;
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private void psbHelp_Click(object sender, EventArgs e)
        {
            OF.ShowHelp(HelpTopic);
        }

        /// <summary>
        /// The button is disabled while the detail opens and re-enabled in finally, even when an
        /// exception is thrown. ALGEMEEN_ types ask the repository for the main object id; the
        /// other types pass their own reference field.
        /// </summary>
        private async void psbDetail_Click(object sender, EventArgs e)
        {
            try
            {
                psbDetail.Enabled = false;
                if (model.ct_at_id == (int)ActieTypeEnum.ALGEMEEN_KLANT || model.ct_at_id == (int)ActieTypeEnum.ALGEMEEN_ZZP ||
                    model.ct_at_id == (int)ActieTypeEnum.ALGEMEEN_ACCOM || model.ct_at_id == (int)ActieTypeEnum.ALGEMEEN_AUTO || model.ct_at_id == (int)ActieTypeEnum.ALGEMEEN_AANVRAAG || model.ct_at_id == (int)ActieTypeEnum.ALGEMEEN_BEMIDDEL)
                {
                    int objectId = await repo.GetMainObjectId(model.ac_id);
                    await AppFunctions.OpenActieDetail(model.ct_at_id, objectId, CurrentScreen);
                }
                else if (model.ct_at_id == (int)ActieTypeEnum.ZZP)
                {
                    await AppFunctions.OpenActieDetail(model.ct_at_id, model.ac_rf_iduzk.Value, CurrentScreen);
                }
                else if (model.ct_at_id == (int)ActieTypeEnum.KLANT)
                {
                    await AppFunctions.OpenActieDetail(model.ct_at_id, model.ac_rf_idklant.Value, CurrentScreen);
                }
                else if (model.ct_at_id == (int)ActieTypeEnum.ACCOM)
                {
                    await AppFunctions.OpenActieDetail(model.ct_at_id, model.ac_rf_idaccom.Value, CurrentScreen);
                }
                else if (model.ct_at_id == (int)ActieTypeEnum.AUTO)
                {
                    await AppFunctions.OpenActieDetail(model.ct_at_id, model.ac_rf_idauto.Value, CurrentScreen);
                }
                else if (model.ct_at_id == (int)ActieTypeEnum.AANVRAAG)
                {
                    await AppFunctions.OpenActieDetail(model.ct_at_id, model.ac_rf_idaanvraag.Value, CurrentScreen);
                }
                else if (model.ct_at_id == (int)ActieTypeEnum.BEMIDDEL)
                {
                    await AppFunctions.OpenActieDetail(model.ct_at_id, model.ac_rf_idbemiddel.Value, CurrentScreen);
                }
            }
            finally
            {
                psbDetail.Enabled = true;
            }
        }

        /// <summary>
        /// Shows every reference description, one per line, in a scrollable box.
        /// </summary>
        private void psbRefInfo_Click(object sender, EventArgs e)
        {
            string content = string.Join(Environment.NewLine, RefList.Select(r => r.Descript));
            OF.InfoBoxScroll(DallanoStrings.FormActieEdit_ActieVoor, content);
        }
    }
} // namespace
