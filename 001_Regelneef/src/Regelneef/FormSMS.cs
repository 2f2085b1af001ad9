/*
 * Lets a user write one text message and send it through the SMS gateway to every receiver listed
 * in a grid, with one request per receiver. Callers fill the grid with AddReceiver or
 * AddUzkReceiver and may prefill BodyText, and BeforeShow loads the user's stored sender name. On
 * send, ValidateData runs its checks in a fixed order, and its prompts may remove rows. SendViaApi
 * then posts each row, writes a status back into it, can log each success through the SMS
 * repository and ends with a summary. The sentOnce flag makes a later send ask for confirmation
 * and lets FormClosing offer to store a changed sender name.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormSMS : FormAppBase2
    {
        /// <summary>
        /// Rows shown in grdMain. Validation prompts and the delete button remove items here, and
        /// sending reads this list.
        /// </summary>
        private BindingList<SmsToModel> mainList;
        /// <summary>
        /// SMS repository. LogSms uses it to store one record for each sent message.
        /// </summary>
        private ISmsRepo repo;

        /// <summary>
        /// The sender name loaded in BeforeShow. FormClosing compares against it to decide whether
        /// the user has changed the name.
        /// </summary>
        private string us_smsnaamOrig = "";

        /// <summary>
        /// Becomes true when the first send passes validation. After that, a new send asks for
        /// confirmation and clears the old statuses, and closing the form may offer to save the
        /// sender name.
        /// </summary>
        bool sentOnce = false;

        public FormSMS()
        {
            InitializeComponent();

            mainList = new BindingList<SmsToModel>();

            repo = AppRoot.Get<ISmsRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;

            grvMain.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            grvMain.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // The new-item row at the bottom, together with Editable, lets the user type receivers
            // directly into the grid as well as get them from the Add methods.
            grvMain.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            grvMain.OptionsBehavior.Editable = true;
        }

        /// <summary>
        /// Runs before the form is shown. It binds the list to the grid and fills the sender box
        /// from the current user's record. If no user record is found, the sender box stays as
        /// designed and us_smsnaamOrig stays empty.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.DataSource = mainList;

            IUserRepo userRepo = AppRoot.Get<IUserRepo>();
            UserModel userModel = await userRepo.GetItem(AppClass.Instance.UserId);
            if (userModel != null)
            {
                sleFrom.Text = userModel.us_smsnaam;
                us_smsnaamOrig = sleFrom.Text;
            }

            colsm_type.ColumnEdit = AppClass.Instance.imageComboBoxActie;
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Adds a plain receiver row. Sm_type stays 0 and Uk_id stays null, so LogSms stores no uk
        /// id for it.
        /// </summary>
        public void AddReceiver(string naam, string telefoonnr)
        {
            SmsToModel smsToModel = new SmsToModel();
            smsToModel.Telefoonnr = telefoonnr;
            smsToModel.Naam = naam;
            mainList.Add(smsToModel);
        }

        /// <summary>
        /// Adds a receiver tagged as an Uzk action. The uk_id is later written to sm_uk_id when the
        /// send is logged.
        /// </summary>
        public void AddUzkReceiver(string naam, string telefoonnr, int uk_id)
        {
            SmsToModel smsToModel = new SmsToModel();
            smsToModel.Telefoonnr = telefoonnr;
            smsToModel.Naam = naam;
            smsToModel.Uk_id = uk_id;
            smsToModel.Sm_type = (int)ActieTypeEnum.Uzk;
            mainList.Add(smsToModel);
        }

        /// <summary>
        /// Write-only, so callers can prefill the message. Setting the text raises
        /// sleBody_TextChanged, which updates the character counter.
        /// </summary>
        public string BodyText
        {
            set
            {
                sleBody.Text = value;
            }
        }

        /// <summary>
        /// Removes the focused row. If the focused object is not a SmsToModel, nothing happens.
        /// </summary>
        private void psbDelete_Click(object sender, EventArgs e)
        {
            SmsToModel smsToModel = grdMain.GetFocusedObject(grvMain) as SmsToModel;
            if (smsToModel != null)
                mainList.Remove(smsToModel);
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, because every step tests
        /// isValid first. So at most one message is shown, and later prompts such as the removal
        /// questions only appear when all earlier checks passed. The list checks come before the
        /// empty-list check on purpose: if the user agrees to remove missing or duplicate numbers,
        /// the list can become empty and is then rejected.
        /// </summary>
        private bool ValidateData()
        {
            bool isValid = true;

            // The sender is trimmed in the box itself, so both the length checks and the send use
            // the trimmed value.
            sleFrom.Text = sleFrom.Text.Trim();

            if (isValid && sentOnce)
            {
                if (!OF.YesNoBox(Text, RegelneefStrings.FormSMS_AlVerzondenDoorgaan, false))
                    isValid = false;
            }

            if (isValid && sleFrom.Text.IsNullOrWhiteSpace())
            {
                isValid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblFrom.Text));
                sleFrom.Focus();
            }

            // The 11-character limit only applies while the warning button is visible, which means
            // the sender contains a letter. For example, the digit-only "31612345678901" (14
            // characters) passes, but "Shop Central" (12 characters, with letters) is rejected.
            // The mask in InitializeComponent already caps input at 14 characters.
            if (isValid && psbSenderWarning.Visible && sleFrom.Text.Length > 11)
            {
                isValid = false;
                OF.InfoBox(Text, RegelneefStrings.FormSMS_AfzenderNaamMax11);
                sleFrom.Focus();
            }


            if (isValid && sleBody.Text.Trim().Length == 0)
            {
                isValid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblBody.Text));
                sleBody.Focus();
            }

            if (isValid && !ValidateMissingTel())
                isValid = false;

            if (isValid && !ValidateDoubleTel())
                isValid = false;

            if (isValid && mainList.Count == 0)
            {
                isValid = false;
                OF.InfoBox(Text, RegelneefStrings.FormSMS_MinstensEenOntvanger);
            }

            if (isValid)
            {
                string bodyTxt = sleBody.Text;
                for (int i = 0; i < bodyTxt.Length; i++)
                {
                    if (!isValidAsciiValue(Convert.ToInt32(bodyTxt[i])))
                    {
                        sleBody.SelectionStart = i;
                        sleBody.SelectionLength = 1;
                        sleBody.Focus();
                        OF.InfoBox(Text, RegelneefStrings.FormSMS_BerichtBevatOngeldigTeken);
                        isValid = false;
                        break;
                    }

                }
            }


            return isValid;
        }

        /// <summary>
        /// Finds rows whose phone number is blank. The user can either let them be removed, which
        /// counts as valid, or keep them, which blocks the send.
        /// </summary>
        private bool ValidateMissingTel()
        {
            bool fMissing = mainList.Any(m => m.Telefoonnr.IsNullOrWhiteSpace());
            if (fMissing)
            {
                if (OF.YesNoBox(Text, RegelneefStrings.FormSMS_OntbrekendeNrsVerwijderen, true))
                {
                    // Reverse() buffers the sequence before it is enumerated, so removing items
                    // from mainList inside this loop does not break the enumeration.
                    foreach (var smsToModel in mainList.Reverse())
                    {
                        if (smsToModel.Telefoonnr.IsNullOrWhiteSpace())
                            mainList.Remove(smsToModel);
                    }
                    fMissing = false;

                    grdMain.EmbeddedNavigator.Refresh();

                }
                else
                {
                    OF.InfoBox(Text, RegelneefStrings.FormSMS_WordtNietVerzondenCorrigeer);
                }
            }

            return !fMissing;
        }
        /// <summary>
        /// Keeps the first row for each phone number and collects every later row with the same
        /// number in hit. For example, the numbers A, B, A, A leave A, B once the user agrees.
        /// Numbers are compared as exact strings, with no normalisation.
        /// </summary>
        private bool ValidateDoubleTel()
        {


            List<string> telf = new List<string>();
            List<SmsToModel> hit = new List<SmsToModel>();
            foreach (var smsToModel in mainList)
            {
                if (telf.Contains(smsToModel.Telefoonnr))
                    hit.Add(smsToModel);
                else
                    telf.Add(smsToModel.Telefoonnr);
            }

            if (hit.Count > 0)
            {
                if (OF.YesNoBox(Text, RegelneefStrings.FormSMS_DubbeleNrsVerwijderen, true))
                {
                    // Removes the collected row objects themselves, so the first occurrence of
                    // each number stays in the list.
                    foreach (var smsToModel in hit)
                        mainList.Remove(smsToModel);
                    grdMain.EmbeddedNavigator.Refresh();
                    hit.Clear();
                }
                else
                {
                    OF.InfoBox(Text, RegelneefStrings.FormSMS_WordtNietVerzondenCorrigeer);
                }
            }

            // An accepted removal has cleared hit, and a refusal leaves it filled, which makes the
            // method return false.
            return hit.Count == 0;
        }

        private async void PsbSend_Click(object sender, EventArgs e)
        {
            await SendViaApi();
        }

        /// <summary>
        /// Does nothing while the send button is disabled. The button is disabled for the whole run
        /// and re-enabled in finally, so a click during a send, such as one handled through the
        /// DoEvents calls, cannot start a second run.
        /// </summary>
        private async Task SendViaApi()
        {
            if (!PsbSend.Enabled)
                return;

            PsbSend.Enabled = false;
            try
            {
                if (ValidateData())
                {
                    int sentCount = 0;
                    int totalCount = 0;

                    int smsCount = 1;   // 1 sms = 1 TRANSPONDER; 2 sms = 2 TRANSPONDERS etc

                    string machineName = EnvironmentUtils.MachineName;
                    string filiaalNaam = AppClass.Instance.UserSet.fi_naam;

                    progressBarControl.Position = 0;
                    progressBarControl.Visible = true;
                    progressBarControl.Properties.Maximum = mainList.Count;
                    progressBarControl.Properties.Step = 1;

                    // Each replacement swaps one character for one character, so bodyLength here
                    // equals the length the counter showed the user.
                    string bodyText = sleBody.Text;
                    bodyText = bodyText.Replace("&", "+");
                    bodyText = bodyText.Replace("#", " ");
                    bodyText = bodyText.Replace(">", " ");
                    bodyText = bodyText.Replace("<", " ");

                    // Sets the part count that is stored with each log record, using the same
                    // limits as sleBody_TextChanged. For example, 160 gives 1, 161 and 306 give 2,
                    // and 307 gives 3.
                    int bodyLength = bodyText.Length;
                    if (bodyLength < 161)
                        smsCount = 1;
                    else if (bodyLength > 306)
                        smsCount = 3;
                    else
                        smsCount = 2;


                    // On a repeated send, statuses from the previous run are cleared first.
                    // DoEvents lets the form repaint before the new run starts.
                    if (sentOnce)
                    {
                        foreach (SmsToModel smsTo in mainList)
                            smsTo.StatusOms = "";
                        Application.DoEvents();
                    }

                    ISmsGateway smsGateway = AppRoot.Get<ISmsGateway>();
                    // Send the items

                    sentOnce = true;

                    using (new HourGlass())
                    {
                        // Loops over a copy of the list, so rows removed while DoEvents runs do
                        // not break the enumeration.
                        foreach (SmsToModel smsTo in mainList.ToList())
                        {
                            totalCount++;

                            progressBarControl.PerformStep();
                            Application.DoEvents();

                            // Each receiver gets a new guid. It goes to the gateway and, when
                            // logging is on, into the log record, so the two can be matched.
                            string sm_guid = Guid.NewGuid().ToString();

                            SmsGatewayResult result = null;

                            try // Eventuele timeout afvangen
                            {

                                bool testMode = false;

                                if (!testMode)
                                {
                                    var model = new SmsGatewaySendInfo
                                    {
                                        ClientCode = AppClass.Instance.KlantCode,
                                        Guid = sm_guid,
                                        Message = bodyText,
                                        Receiver = smsTo.Telefoonnr,
                                        Sender = sleFrom.Text,
                                        UserName = AppClass.Instance.UserNaam,
                                        MachineName = machineName,
                                        Affiliate = filiaalNaam
                                    };

                                    result = await smsGateway.Send(model);
                                }
                                else
                                {
                                    result = new SmsGatewayResult { Success = true, Code = "", Description = "" };
                                }

                            }
                            catch (Exception ex)
                            {
                                // An exception from the gateway call is shown to the user and does
                                // not stop the loop. The result stays null and is treated as a
                                // failure below.
                                OF.ErrorBox(RegelneefStrings.FormSMS_FoutSunBaseSms, SoltaZaStrings.Foutmelding + ":\n" + ex.Message);
                            }

                            // Makes sure a result always exists. A failure replaced in this way
                            // has an empty Description, so that row's status is empty.
                            if (result == null)
                                result = new SmsGatewayResult { Success = false, Code = "", Description = "" };

                            if (result.Success)
                            {
                                if (chbLogSms.Checked)
                                    await LogSms(smsTo.Telefoonnr, bodyText, smsCount, smsTo.Uk_id, smsTo.Naam, sm_guid);

                                sentCount += 1;
                            }
                            smsTo.StatusOms = GetStatusOms(result);
                            Application.DoEvents();

                            result = null;

                        }

                        grdMain.RefreshDataSource();

                        string resultText = "";

                        if (sentCount > 0)
                            resultText += RegelneefStrings.FormSMS_AantalVerzonden + ": " + sentCount.ToString();

                        // The not-sent count is taken from the list size. For example, 5 rows with
                        // 3 successes report 3 sent and 2 not sent.
                        int notSentCount = mainList.Count - sentCount;
                        if (notSentCount > 0)
                            resultText += "\n" + RegelneefStrings.FormSMS_AantalNietVerzonden + ": " + notSentCount.ToString();

                        OF.TaskbarNotifier(RegelneefStrings.FormSMS_SmsVerzendresultaat, resultText);

                    }

                    psbClose.Text = SoltaZaStrings.Sluiten;
                    psbClose.Focus();

                }
            }
            finally
            {
                PsbSend.Enabled = true;
                progressBarControl.Visible = false;
            }
        }


        /// <summary>
        /// Builds one SmsModel from the current sender text, the current user and the time of the
        /// call, and inserts it through repo. smsCount is the number of message parts, not the
        /// number of receivers.
        /// </summary>
        private async Task LogSms(string ontvanger, string bodyText, int smsCount, int? uk_id, string ontvangerNaam, string sm_guid)
        {
            var smsModel = new SmsModel();
            smsModel.sm_afzender = sleFrom.Text;
            smsModel.sm_ontvanger = ontvanger;
            smsModel.sm_ontvangernaam = ontvangerNaam;
            smsModel.sm_bericht = bodyText;
            smsModel.sm_us_id = AppClass.Instance.UserId;
            smsModel.sm_uk_id = uk_id;
            smsModel.sm_count = smsCount;
            smsModel.sm_datetime = DateTime.Now;
            smsModel.sm_guid = sm_guid;

            await repo.Insert(smsModel);
        }


        /// <summary>
        /// A success shows the fixed sent text. A failure shows the gateway's own description.
        /// </summary>
        string GetStatusOms(SmsGatewayResult result)
        {
            string statusOms;
            if (result.Success)
                statusOms = RegelneefStrings.FormSMS_Verzonden;
            else
                statusOms = result.Description;

            return statusOms;
        }

        /// <summary>
        /// Shows the length against the limit of the current part count. For example, 200
        /// characters show "(200/306)" plus a line with 2 messages, coloured blue. A length of 160
        /// or less shows black text with a limit of 160, and an empty body clears the label. The
        /// 459 limit matches the MaxLength set on sleBody.
        /// </summary>
        private void sleBody_TextChanged(object sender, EventArgs e)
        {
            int valLength = sleBody.Text.Length;
            if (valLength > 0)
            {
                int maxLen = 1;
                int count = 0;
                if (valLength <= 160)
                {
                    maxLen = 1;
                    count = 160;
                }
                else if (valLength >= 307)
                {
                    maxLen = 3;
                    count = 459;
                }
                else
                {
                    maxLen = 2;
                    count = 306;
                }
                string msg = String.Format("({0}/{1})", valLength, count);

                if (maxLen > 1)
                {
                    msg += "\n(" + maxLen.ToString() + " " + RegelneefStrings.FormSMS_Berichten + ")";
                    txtCharCounter.ForeColor = Color.Blue;
                }
                else
                    txtCharCounter.ForeColor = Color.Black;

                txtCharCounter.Text = msg;
            }
            else
                txtCharCounter.Text = "";
        }

        private void FormSMS_Activated(object sender, EventArgs e)
        {
            sleBody.Focus();
        }

        /// <summary>
        /// Reuses an FormSMS that is already open among the shell's child forms, and otherwise
        /// creates a new one. The caller then adds receivers to the form it gets back.
        /// </summary>
        public static FormSMS CreateOrActivate()
        {
            FormSMS frm = null;

            foreach (IFormBase f in FormAppShell.Instance.ChildFormList)
            {
                Form ff = (Form)f;
                if (ff is FormSMS)
                {
                    frm = (FormSMS)ff;
                    break;
                }
            }
            if (frm == null)
            {
                frm = new FormSMS();
            }

            frm.Focus();
            return frm;
        }

        private void sleFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar) || char.IsLetterOrDigit(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
                e.Handled = true;
        }

        bool isValidAsciiValue(int ascValue)
        {
            return true;
        }


        /// <summary>
        /// Accepts control keys and the listed character-code ranges. Any other key is marked
        /// handled, so it never reaches the editor, and a beep sounds. Text pasted into the box
        /// does not pass through this handler.
        /// </summary>
        private void sleBody_KeyPress(object sender, KeyPressEventArgs e)
        {
            int asc = Convert.ToInt32(e.KeyChar);
            bool validChar = (char.IsControl(e.KeyChar) ||
                    (asc >= 48 && asc <= 57) ||
                    (asc >= 65 && asc <= 90) ||
                    (asc >= 97 && asc <= 122) ||
                    (asc >= 32 && asc <= 33) ||
                    (asc >= 36 && asc <= 37) ||
                    (asc >= 39 && asc <= 47) ||
                    (asc >= 58 && asc <= 59) ||
                    asc == 61 ||
                    (asc >= 63 && asc <= 64) ||
                    (asc >= 91 && asc <= 95)
                    );
            if (validChar)
            {
            }
            else
            {
                e.Handled = true;
                OF.Beep();
            }
        }


        /// <summary>
        /// This handler reads Text before the new value is committed, so sleFrom_EditValueChanged
        /// repeats the same check once the text has changed.
        /// </summary>
        private void sleFrom_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            psbSenderWarning.Visible = ContainsChar(sleFrom.Text);
        }

        /// <summary>
        /// Returns true as soon as any character is a letter. Null, empty and digit-only strings
        /// return false.
        /// </summary>
        public bool ContainsChar(string str)
        {
            if (string.IsNullOrEmpty(str))
                return false;

            for (int i = 0; i < str.Length; i++)
            {
                if (char.IsLetter(str[i]))
                    return true;
            }

            return false;
        }
        private void sleFrom_EditValueChanged(object sender, EventArgs e)
        {
            psbSenderWarning.Visible = ContainsChar(sleFrom.Text);
        }

        /// <summary>
        /// Offers to save the sender as the user's default only if a send has happened and the new
        /// name is not blank, is at most 14 characters long and differs from the loaded one. The
        /// update marks only us_smsnaam as changed.
        /// </summary>
        private void FormSMS_FormClosing(object sender, FormClosingEventArgs e)
        {
            string us_smsnaamNew = sleFrom.Text;
            if (sentOnce && !us_smsnaamNew.IsNullOrWhiteSpace() && us_smsnaamNew.Length <= 14 && us_smsnaamNew != us_smsnaamOrig)
            {
                if (OF.YesNoBox(lblFrom.Text + " '" + us_smsnaamNew + "'", RegelneefStrings.FormSMS_AfzenderBewaren, true))
                {
                    UserModel userModel = new UserModel { us_id = AppClass.Instance.UserId, us_smsnaam = us_smsnaamNew, us_actief = true };
                    userModel.ChangedProperties = new HashSet<string> { "us_smsnaam" };
                    IUserRepo userRepo = AppRoot.Get<IUserRepo>();
                    userRepo.Update(userModel);
                }
            }
        }

        private void psbSenderWarning_Click(object sender, EventArgs e)
        {
            OF.InfoBox(lblFrom.Text, RegelneefStrings.FormSMS_SenderWarning);
        }

        private void lnkCountry_Click(object sender, EventArgs e)
        {
            OF.InfoBox(lnkCountry.Text, RegelneefStrings.FormSMS_LandRestricties);
        }

        /// <summary>
        /// A grid row. The constructor sets the strings to "", so rows created by the grid's
        /// new-item row start with an empty phone number, which ValidateMissingTel then catches.
        /// </summary>
        private class SmsToModel
        {
            public SmsToModel()
            {
                Naam = "";
                Telefoonnr = "";
                StatusOms = "";
            }

            public String Naam { get; set; }
            public String Telefoonnr { get; set; }
            public String StatusOms { get; set; }
            public int? Uk_id { get; set; }
            public int Sm_type { get; set; }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. It caps sleBody at 459 characters and masks sleFrom to
        /// at most 14 letters, digits or spaces, which matches the limits used in ValidateData and
        /// FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSMS));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltelefoonnr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnaam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstatusoms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsm_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.lblBody = new DevExpress.XtraEditors.LabelControl();
            this.sleBody = new WelveVio.OurMemoEdit();
            this.PsbSend = new WelveVio.OurButton();
            this.txtCharCounter = new DevExpress.XtraEditors.LabelControl();
            this.sleFrom = new WelveVio.OurTextEdit();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.chbLogSms = new WelveVio.OurCheckBox();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.psbSenderWarning = new WelveVio.OurButton();
            this.lnkCountry = new DevExpress.XtraEditors.HyperlinkLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PsbSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbLogSms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSenderWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltelefoonnr,
            this.colnaam,
            this.colstatusoms,
            this.colsm_type});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            // 
            // coltelefoonnr
            // 
            resources.ApplyResources(this.coltelefoonnr, "coltelefoonnr");
            this.coltelefoonnr.FieldName = "Telefoonnr";
            this.coltelefoonnr.Name = "coltelefoonnr";
            this.coltelefoonnr.OptionsFilter.AllowFilter = false;
            // 
            // colnaam
            // 
            resources.ApplyResources(this.colnaam, "colnaam");
            this.colnaam.FieldName = "Naam";
            this.colnaam.Name = "colnaam";
            this.colnaam.OptionsFilter.AllowFilter = false;
            // 
            // colstatusoms
            // 
            resources.ApplyResources(this.colstatusoms, "colstatusoms");
            this.colstatusoms.FieldName = "StatusOms";
            this.colstatusoms.Name = "colstatusoms";
            this.colstatusoms.OptionsColumn.AllowEdit = false;
            this.colstatusoms.OptionsFilter.AllowAutoFilter = false;
            this.colstatusoms.OptionsFilter.AllowFilter = false;
            // 
            // colsm_type
            // 
            resources.ApplyResources(this.colsm_type, "colsm_type");
            this.colsm_type.FieldName = "Sm_type";
            this.colsm_type.Name = "colsm_type";
            this.colsm_type.OptionsColumn.AllowEdit = false;
            // 
            // psbDelete
            // 
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // lblFrom
            // 
            resources.ApplyResources(this.lblFrom, "lblFrom");
            this.lblFrom.Name = "lblFrom";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblBody
            // 
            resources.ApplyResources(this.lblBody, "lblBody");
            this.lblBody.Name = "lblBody";
            // 
            // sleBody
            // 
            resources.ApplyResources(this.sleBody, "sleBody");
            this.sleBody.BindByName = true;
            this.sleBody.Name = "sleBody";
            this.sleBody.Properties.MaxLength = 459;
            this.sleBody.Properties.NullValuePrompt = resources.GetString("sleBody.Properties.NullValuePrompt");
            this.sleBody.TextChanged += new System.EventHandler(this.sleBody_TextChanged);
            this.sleBody.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sleBody_KeyPress);
            // 
            // PsbSend
            // 
            resources.ApplyResources(this.PsbSend, "PsbSend");
            this.PsbSend.Name = "PsbSend";
            this.PsbSend.Click += new System.EventHandler(this.PsbSend_Click);
            // 
            // txtCharCounter
            // 
            this.txtCharCounter.Appearance.Options.UseTextOptions = true;
            this.txtCharCounter.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.txtCharCounter, "txtCharCounter");
            this.txtCharCounter.Name = "txtCharCounter";
            // 
            // sleFrom
            // 
            this.sleFrom.BindByName = true;
            resources.ApplyResources(this.sleFrom, "sleFrom");
            this.sleFrom.Name = "sleFrom";
            this.sleFrom.Properties.AutoHeight = ((bool)(resources.GetObject("sleFrom.Properties.AutoHeight")));
            this.sleFrom.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.sleFrom.Properties.MaskSettings.Set("allowBlankInput", true);
            this.sleFrom.Properties.MaskSettings.Set("mask", "[0-9a-zA-Z ]{0,14}");
            this.sleFrom.Properties.NullValuePrompt = resources.GetString("sleFrom.Properties.NullValuePrompt");
            this.sleFrom.EditValueChanged += new System.EventHandler(this.sleFrom_EditValueChanged);
            this.sleFrom.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.sleFrom_EditValueChanging);
            // 
            // progressBarControl
            // 
            resources.ApplyResources(this.progressBarControl, "progressBarControl");
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            // 
            // chbLogSms
            // 
            resources.ApplyResources(this.chbLogSms, "chbLogSms");
            this.chbLogSms.BindByName = true;
            this.chbLogSms.Name = "chbLogSms";
            this.chbLogSms.Properties.Caption = resources.GetString("chbLogSms.Properties.Caption");
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // psbSenderWarning
            // 
            this.psbSenderWarning.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.psbSenderWarning.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbSenderWarning.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbSenderWarning.ImageOptions.SvgImage")));
            this.psbSenderWarning.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbSenderWarning.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            resources.ApplyResources(this.psbSenderWarning, "psbSenderWarning");
            this.psbSenderWarning.Name = "psbSenderWarning";
            this.psbSenderWarning.Click += new System.EventHandler(this.psbSenderWarning_Click);
            // 
            // lnkCountry
            // 
            resources.ApplyResources(this.lnkCountry, "lnkCountry");
            this.lnkCountry.Name = "lnkCountry";
            this.lnkCountry.Click += new System.EventHandler(this.lnkCountry_Click);
            // 
            // FormSMS
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lnkCountry);
            this.Controls.Add(this.psbSenderWarning);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chbLogSms);
            this.Controls.Add(this.progressBarControl);
            this.Controls.Add(this.sleFrom);
            this.Controls.Add(this.txtCharCounter);
            this.Controls.Add(this.PsbSend);
            this.Controls.Add(this.sleBody);
            this.Controls.Add(this.lblBody);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.grdMain);
            this.Name = "FormSMS";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            this.Activated += new System.EventHandler(this.FormSMS_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSMS_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PsbSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbLogSms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSenderWarning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbClose;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl lblBody;
        private DevExpress.XtraGrid.Columns.GridColumn colnaam;
        private WelveVio.OurMemoEdit sleBody;
        private WelveVio.OurButton PsbSend;
        private DevExpress.XtraGrid.Columns.GridColumn coltelefoonnr;
        private DevExpress.XtraEditors.LabelControl txtCharCounter;
        private DevExpress.XtraGrid.Columns.GridColumn colstatusoms;
        private WelveVio.OurTextEdit sleFrom;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private WelveVio.OurCheckBox chbLogSms;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraGrid.Columns.GridColumn colsm_type;
        /// <summary>
        /// Its Visible state is also read by ValidateData as the flag that switches on the
        /// 11-character sender limit.
        /// </summary>
        private WelveVio.OurButton psbSenderWarning;
        private DevExpress.XtraEditors.HyperlinkLabelControl lnkCountry;
    }
}
