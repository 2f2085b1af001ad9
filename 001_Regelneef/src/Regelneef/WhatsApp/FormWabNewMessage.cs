/*
 * Lets the user send a WhatsApp message to a list of receivers, either as free text or as a chosen
 * template, through a selected business number. Callers fill the receiver list with AddReceiver
 * before the form loads. Load then fills the number dropdown, looks up each receiver's service
 * window, and picks the tab. The Send button's enabled state follows the active tab, the message
 * text and the chosen template. A send goes through the receivers one at a time, writes a status
 * and error onto each, and closes the form after a short pause if none failed.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Humanizer;
using Regelneef.WhatsApp;
using RegelneefShared;
using DallanoStrings = Regelneef.RegelneefStrings;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;

namespace Regelneef.WhatsApp
{
    public partial class FormWabNewMessage : FormAppBase2
    {
        /// <summary>
        /// Repository for contact lookups and message sending, resolved from AppRoot in the
        /// constructor.
        /// </summary>
        IWabRepo wabRepo;

        /// <summary>
        /// Shared with the grid as its DataSource, so changes made to the models here appear after
        /// RefreshDataSource.
        /// </summary>
        List<WabMessageReceiverModel> receiverList;

        /// <summary>
        /// Keeps the text tab's icon as the designer set it, so Load can clear it and later restore
        /// it.
        /// </summary>
        SvgImage greenTabImage;

        public FormWabNewMessage()
        {
            InitializeComponent();

            // Read after InitializeComponent, because the designer assigns the image there.
            greenTabImage = tabText.ImageOptions.SvgImage;

            receiverList = new List<WabMessageReceiverModel>();
            grdMain.DataSource = receiverList;

            AppClass.Instance.SetGridDefaults(grvMain);
            // Preview rows carry each receiver's error text, filled in by grvMain_CalcPreviewText;
            // AutoCalcPreviewLineCount sizes them to that text.
            grvMain.OptionsView.ShowPreview = true;
            grvMain.OptionsView.AutoCalcPreviewLineCount = true;

            wabRepo = AppRoot.Get<IWabRepo>();
        }

        /// <summary>
        /// Only adds to the list without refreshing the grid; it must be called before Load so that
        /// CheckReceivers and the tab choice see the receiver.
        /// </summary>
        public void AddReceiver(WabMessageReceiverModel model)
        {
            receiverList.Add(model);
        }

        /// <summary>
        /// Order matters: the numbers and Send state are set first, then CheckReceivers fills the
        /// service window and TemplateInfo that the rest of this method uses.
        /// </summary>
        private async void FormWabNewMessage_Load(object sender, EventArgs e)
        {
            await SetAllControls();
            await CheckReceivers();

            if (receiverList.Any(m => m.TemplateNeeded) == true)
            {
                // Switching tabs raises SelectedPageChanged, which calls CheckSendEnabled again
                // for the template tab.
                tabControlMessage.SelectedTabPage = tabTemplate;
            }

            if (receiverList.Count == 1)
            {
                // A single receiver with a parent message is a reply, so the title gets a suffix.
                if (receiverList[0].ParentMessage != null)
                    this.Text += $" ({SoltaZaStrings.Antwoord.ToLower()})";
            }

            // The green icon is shown on the text tab only when no receiver needs a template.
            if (receiverList.Any(m => m.TemplateNeeded) == true)
            {
                tabText.ImageOptions.SvgImage = null;
            }
            else
            {
                tabText.ImageOptions.SvgImage = greenTabImage;
            }
        }

        private async Task FormWabNewMessage_OurBeforeShow(object sender, EventArgs e)
        {
            // Only awaits a 1 ms delay; no form state is touched here.
            await Task.Delay(1);
        }

        /// <summary>
        /// Two passes: the first asks the repository about receivers that have no service window
        /// end yet, and the second turns each end time into the TemplateInfo grid text.
        /// </summary>
        private async Task CheckReceivers()
        {
            // check data
            foreach (var receiver in receiverList)
            {
                // no info
                if (receiver.ServiceWindowEndDateTime == null)
                {
                    // Receivers that already came with an end time are skipped, so this repository
                    // call happens at most once per receiver per load.
                    WabContactInfoModel info = await wabRepo.ContactGetInfo(receiver.PhoneNr);

                    // set the service window
                    if (info.LatestInMessageDateUtc != null)
                    {
                        // The window ends one day after the latest incoming message, converted to
                        // local time; for example, a message at 09:00 local gives an end of 09:00
                        // local the next day.
                        receiver.ServiceWindowEndDateTime =
                            info.LatestInMessageDateUtc.Value.ToLocalTime().AddDays(1);
                    }
                    else
                    {
                        // no last message, use a date in the past so the service window is closed
                        receiver.ServiceWindowEndDateTime = new DateTime(2000, 1, 1);
                    }

                    // set the name
                    if (receiver.Name.IsNullOrWhiteSpace() && info.Name.IsNotNullOrWhiteSpace())
                        receiver.Name = info.Name;
                }
            }

            foreach (var receiver in receiverList)
            {
                // An open window means TemplateInfo shows how long a plain text message is still
                // possible; a closed or missing window shows the "yes" string.
                if (receiver.ServiceWindowEndDateTime.HasValue == true && 
                    receiver.ServiceWindowEndDateTime.Value > DateTime.Now) 
                {
                    TimeSpan timeUntil = receiver.ServiceWindowEndDateTime.Value - DateTime.Now;

                    string timeUntilString;
                    // Above 23.6 hours the text is fixed at 24 hours; from 1 hour up it is
                    // humanized in hours only, and below 1 hour in minutes only, so 45 minutes
                    // left reads as minutes.
                    if (timeUntil.TotalHours > 23.6) 
                    {
                        timeUntilString = "24 " + SoltaZa.SoltaZaStrings.Uur.ToLower();
                    }
                    else if (timeUntil.TotalHours >= 1) 
                    {
                        timeUntilString = timeUntil.Humanize(1, null, Humanizer.Localisation.TimeUnit.Hour, Humanizer.Localisation.TimeUnit.Hour, ", ", false);
                    }
                    else
                    {
                        timeUntilString = timeUntil.Humanize(1, null, Humanizer.Localisation.TimeUnit.Minute, Humanizer.Localisation.TimeUnit.Minute, ", ", false);
                    }

                    receiver.TemplateInfo = DallanoStrings.FormWabNewMessage_NietNodigKomende + " " + timeUntilString;
                }
                else
                {
                    receiver.TemplateInfo = SoltaZaStrings.Ja;
                }
            }

            // The models are changed in place, so the grid needs an explicit refresh.
            grdMain.RefreshDataSource();
        }

        /// <summary>
        /// Loads the business numbers into the lookup, with wn_id as the stored value and wn_name
        /// as the shown text.
        /// </summary>
        private async Task SetAllControls()
        {
            // dropdown for WABnumbers
            List<WabNumberModel> wabNumberList =
                await AppClass.Instance.AppLists.GetWabNumberList();

            cmbWabNumber.Properties.DataSource = wabNumberList;
            cmbWabNumber.Properties.ValueMember = "wn_id";
            cmbWabNumber.Properties.DisplayMember = "wn_name";
            // The dropdown is sized to show every number without scrolling.
            cmbWabNumber.Properties.DropDownRows = wabNumberList.Count;
            cmbWabNumber.AddLookUpColumnInfo(true);

            // CustomDisplayText to show number in record, but only name in edit
            cmbWabNumber.CustomDisplayText += (s, e) =>
    {
        // In the closed editor the matching row is shown as name plus phone number; a value with
        // no matching row keeps its default text.
        LookUpEdit edit = s as LookUpEdit;
        object obj = edit.Properties.GetDataSourceRowByKeyValue(e.Value);
        var templ = obj as WabNumberModel;
        if (templ != null)
            e.DisplayText = $"{templ.wn_name} ({templ.wn_phoneNr})";
    };

            // The first number is preselected so that a send can go ahead without the user picking
            // one.
            if (wabNumberList.IsNullOrEmpty() == false)
                cmbWabNumber.EditValue = wabNumberList[0].wn_id;
            else
                psbSend.Enabled = false;

            CheckSendEnabled();
        }

        /// <summary>
        /// The Text tab needs non-blank text and the Template tab needs a chosen template; the
        /// result is both applied to the button and returned.
        /// </summary>
        bool CheckSendEnabled()
        {
            bool sendEnabled = false;

            if (tabControlMessage.SelectedTabPage == tabText)
                sendEnabled = (mleMessage.Text).IsNotNullOrWhiteSpace();
            else if (tabControlMessage.SelectedTabPage == tabTemplate)
                sendEnabled = template != null;

            psbSend.Enabled = sendEnabled;

            return sendEnabled;
        }

        /// <summary>
        /// The active tab decides which kind of message is sent.
        /// </summary>
        private async void psbSend_Click(object sender, EventArgs e)
        {
            if (tabControlMessage.SelectedTabPage == tabText)
            {
                await SendTextMessage();
            }
            else if (tabControlMessage.SelectedTabPage == tabTemplate)
            {
                await SendTemplateMessage();
            }
        }

        private async Task SendTextMessage()
        {
            // Sending needs non-blank text and a number selected in the lookup; if either is
            // missing, the click does nothing.
            bool proceed = mleMessage.Text.IsNullOrWhiteSpace() == false;

            WabNumberModel? wabNumber = cmbWabNumber.GetSelectedDataRow() as WabNumberModel;
            if (wabNumber == null)
                proceed = false;

            if (proceed == true)
            {
                bool doSend = true;

                // Checked before any status is reset, so a cancelled send leaves the grid as it
                // was.
                if (ServiceWindowValidation() == false)
                    doSend = false;

                if (doSend == true)
                {
                    ResetReceiversStatus();
                    grdMain.RefreshDataSource();

                    try
                    {
                        using (new HourGlass())
                        {
                            // Receivers are sent one after another, each call awaited, and the
                            // grid is refreshed after each so the user can follow the progress.
                            foreach (var receiver in receiverList)
                            {
                                psbSend.Enabled = false;

                                WabRepoMessageSendModel message = new WabRepoMessageSendModel()
                                {
                                    NumberId = wabNumber.wn_id,
                                    Message = mleMessage.Text,
                                    To = receiver.PhoneNr,
                                    UserId = AppClass.Instance.UserId,
                                    MessageIdParent = receiver.ParentMessage?.wm_messageId,
                                };

                                WabSendMessageResult result = await wabRepo.MessageSend(message);
                                // A blank ErrorMessage counts as success; otherwise the error is
                                // stored on the receiver and shown in its preview row.
                                if (result.ErrorMessage.IsNullOrWhiteSpace() == true)
                                {
                                    receiver.Status = WabMessageReceiverStatus.Sent;
                                    receiver.Error = "";
                                }
                                else
                                {
                                    receiver.Status = WabMessageReceiverStatus.Error;
                                    receiver.Error = result.ErrorMessage;
                                }
                                grdMain.RefreshDataSource();
                            }
                        }
                    }
                    finally
                    {
                        // The button is enabled again even when a send throws, so the user can
                        // retry.
                        psbSend.Enabled = true;
                    }

                    // The form closes only when no receiver ended in Error; the 750 ms pause
                    // leaves the final statuses on screen for a moment.
                    if (receiverList.Any(s => s.Status == WabMessageReceiverStatus.Error) == false)
                    {
                        await Task.Delay(750);
                        this.Close();
                    }
                }
            }
        }

        private async Task SendTemplateMessage()
        {
            // A template must have been chosen through psbTemplate_Click, and a number must be
            // selected.
            bool proceed = template != null;

            WabNumberModel? wabNumber = cmbWabNumber.GetSelectedDataRow() as WabNumberModel;
            if (wabNumber == null)
                proceed = false;

            if (proceed == true)
            {
                psbSend.Enabled = false;
                ResetReceiversStatus();
                grdMain.RefreshDataSource();

                try
                {
                    using (new HourGlass())
                    {
                        foreach (var receiver in receiverList)
                        {
                            // Every receiver gets the same template name, language, merged body
                            // and parameters; only To differs.
                            WabRepoMessageSendTemplateModel msgSend = new WabRepoMessageSendTemplateModel()
                            {
                                NumberId = wabNumber.wn_id,
                                TemplateName = template.Model.wt_name,
                                TemplateLanguage = template.Model.wt_language,
                                To = receiver.PhoneNr,
                                UserId = AppClass.Instance.UserId,
                                BodyMerged = template.BodyTextMerged,
                            };

                            if (template.Model.HeaderFields.IsNullOrEmpty() == false)
                            {
                                // Each header and body field is passed with its Label as the
                                // parameter name and the user's Entered value as its text.
                                foreach (var param in template.Model.HeaderFields)
                                    msgSend.HeaderParams.Add(new WabRepoMessageSendTemplateParamModel()
                                    {
                                        Name = param.Label,
                                        Text = param.Entered,
                                    });
                            }

                            if (template.Model.BodyFields.IsNullOrEmpty() == false)
                            {
                                foreach (var param in template.Model.BodyFields)
                                    msgSend.BodyParams.Add(new WabRepoMessageSendTemplateParamModel()
                                    {
                                        Name = param.Label,
                                        Text = param.Entered,
                                    });
                            }

                            WabSendMessageResult result = await wabRepo.MessageSendTemplate(msgSend);
                            if (result.ErrorMessage.IsNullOrWhiteSpace() == true)
                            {
                                receiver.Status = WabMessageReceiverStatus.Sent;
                                receiver.Error = "";
                            }
                            else
                            {
                                receiver.Status = WabMessageReceiverStatus.Error;
                                receiver.Error = result.ErrorMessage;
                            }
                            grdMain.RefreshDataSource();
                        }
                    }
                }
                finally
                {
                    psbSend.Enabled = true;
                }

                // This success check looks at the Error text of each receiver rather than its
                // Status.
                if (receiverList.Any(s => s.Error.IsNotNullOrWhiteSpace()) == false)
                {
                    await Task.Delay(750);
                    this.Close();
                }
            }
        }

        // reset the status after an error
        private void ResetReceiversStatus()
        {
            foreach (var receiver in receiverList)
            {
                receiver.Status = WabMessageReceiverStatus.NotSent;
                receiver.Error = "";
            }
        }

        /// <summary>
        /// With one receiver who needs a template, the bool returned by the call below decides
        /// whether the text is still sent; with several receivers, one such receiver blocks the
        /// text send and only an info message is shown. An empty list passes.
        /// </summary>
        bool ServiceWindowValidation()
        {
            string caption = "Alleen template bericht mogelijk";

            bool doSend = true;

            if (receiverList.Count == 1)
            {
                doSend = receiverList[0].TemplateNeeded == false;
                if (doSend == false) 
                {
                    doSend = OF.YesNoBox(caption, $"Een tekstbericht naar een nummer is alleen mogelijk in de eerste 24 uur na ontvangst van een bericht van dat nummer.\r\n\r\nBuiten deze 24 uur kan alleen een template-bericht worden verstuurd.\r\n\r\nToch een tekstbericht sturen?", false);
                }
            }
            else if (receiverList.Count > 1)
            {
                doSend = receiverList.Exists(m => m.TemplateNeeded == true) == false;
                if (doSend == false)
                    OF.InfoBox(caption, $"Niet alle ontvangers kunnen een niet-template bericht ontvangen.");
            }

            return doSend;
        }

        /// <summary>
        /// Gives rows that have an error their error text as preview and gives all other rows an
        /// empty preview.
        /// </summary>
        private void grvMain_CalcPreviewText(object sender, DevExpress.XtraGrid.Views.Grid.CalcPreviewTextEventArgs e)
        {
            var model = grvMain.GetRow(e.RowHandle) as WabMessageReceiverModel;
            if (model != null)
            {
                // by default, we show all errors in preview
                if (model.Error.IsNotNullOrWhiteSpace())
                    e.PreviewText = model.Error;
                else
                    e.PreviewText = string.Empty;
            }
        }

        /// <summary>
        /// Draws the preview text in red when the row has an error.
        /// </summary>
        private void grvMain_CustomDrawRowPreview(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            var model = grvMain.GetRow(e.RowHandle) as WabMessageReceiverModel;
            if (model != null)
            {
                if (model.Error.IsNotNullOrWhiteSpace())
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// The template chosen in the picker form; it stays null until a selection is made, and it
        /// blocks template sends while null.
        /// </summary>
        WabTemplateDisplayModel? template = null;

        /// <summary>
        /// Also runs on a double-click of the read-only template text box. It opens the template
        /// picker as a modal form and fills it with the previous choice, if there is one.
        /// </summary>
        private async void psbTemplate_Click(object sender, EventArgs e)
        {
            FormWabTemplate newForm = new FormWabTemplate();
            newForm.EnableSelection(false);

            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.Center();
            newForm.IsModal = true;

            if (template != null)
                newForm.TakeValuesFromLastSelection(template);

            await newForm.Show();

            // Closing the picker without a selection keeps the earlier template and its texts.
            if (newForm.SelectionIsMade)
            {
                template = newForm.CurrentDisplayModel;
                lblTemplate.Text = template.Model.wt_name;
                mleTemplateText.Text = template.BodyTextMerged;
                CheckSendEnabled();

                // Focus moves to Send so that confirming the choice is the next step.
                psbSend.Focus();
            }
        }

        private void sleMessage_TextChanged(object sender, EventArgs e)
        {
            CheckSendEnabled();
        }

        private void tabControlMessage_SelectedPageChanged(object? sender, TabPageChangedEventArgs e)
        {
            CheckSendEnabled();
        }
    }
}
