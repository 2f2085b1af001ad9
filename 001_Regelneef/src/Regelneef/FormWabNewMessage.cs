/*
 * Lets the user send one message to a list of receivers, either as free text or as a chosen
 * template, optionally with a file attached. Callers fill the receiver list through AddReceiver
 * before the form loads. On Load the form fills the sender-number lookup, asks the repository for
 * each receiver's latest incoming message to work out a one-day service window, and opens the
 * template tab when any receiver needs a template. The Send button picks SendMessage or
 * SendTemplateMessage from the selected tab. Each of these validates, uploads the selected file
 * once, then sends to each receiver in turn and records per-row status and error text in the grid.
 * If the run ends with no errors, the form closes itself after a short pause.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Humanizer;
using Regelneef.WhatsApp;
using RegelneefShared;
using WelveVio;
using SoltaZa;


namespace Regelneef
{
    public partial class FormWabNewMessage : FormAppBase2
    {
        /// <summary>
        /// Template picked through psbTemplate_Click; it stays null until a selection is made, and
        /// while it is null, template mode keeps Send disabled and SendTemplateMessage does
        /// nothing.
        /// </summary>
        private WabTemplateDisplayModel template = null;
        private IWabRepo wabRepo;
        private List<WabMessageReceiverModel> receiverList;
        /// <summary>
        /// Keeps the text tab's designer icon so Load can remove it and put it back depending on
        /// whether any receiver needs a template.
        /// </summary>
        private DevExpress.Utils.Svg.SvgImage greenTabImage;
        /// <summary>
        /// Full path of the file to attach, or null when none is chosen; SetMediaControls and both
        /// send paths test it against null.
        /// </summary>
        private string selectedFile = null;

        public FormWabNewMessage()
        {
            this.InitializeComponent();
            this.greenTabImage = this.tabText.ImageOptions.SvgImage; 
            this.receiverList = new List<WabMessageReceiverModel>();
            // The grid is bound to this same list instance, so AddReceiver and the send loops
            // change grid rows directly. A plain List raises no change events, which is why the
            // code calls RefreshDataSource after each change.
            this.grdMain.DataSource = this.receiverList;
            AppClass.Instance.SetGridDefaults(this.grvMain);
            // The row preview area shows each receiver's error text (see grvMain_CalcPreviewText);
            // automatic line counts let longer errors take extra lines.
            this.grvMain.OptionsView.ShowPreview = true;
            this.grvMain.OptionsView.AutoCalcPreviewLineCount = true;

            wabRepo = AppRoot.Get<IWabRepo>();
        }

        /// <summary>
        /// Only appends to the bound list, so receivers must be added before Load runs
        /// CheckReceivers, or they get no service-window lookup and no TemplateInfo text.
        /// </summary>
        public void AddReceiver(WabMessageReceiverModel model)
        {
            this.receiverList.Add(model);
        }

        private async void FormWabNewMessage_Load(object sender, EventArgs e)
        {
            // The lookup must be filled first, because SetAllControls also sets the initial Send
            // state. CheckReceivers then fills in service windows, and the tab choice below
            // depends on TemplateNeeded.
            await SetAllControls();
            await this.CheckReceivers();
            if (this.receiverList.Any(m => m.TemplateNeeded))
                this.tabControlMessage.SelectedTabPage = this.tabTemplate;
            // The reply suffix is added only for a single receiver that carries a parent message,
            // which is also the message that SendMessage passes on as MessageIdParent.
            if (this.receiverList.Count == 1)
                if (this.receiverList[0].ParentMessage != null)
                    this.Text = this.Text + " (" + SoltaZaStrings.Antwoord.ToLower() + ")";
            // Removing the icon from the free-text tab marks that free text is not allowed for at
            // least one receiver; otherwise the icon kept in the constructor is restored.
            if (this.receiverList.Any(m => m.TemplateNeeded))
                this.tabText.ImageOptions.SvgImage = null;
            else
                this.tabText.ImageOptions.SvgImage = this.greenTabImage;
        }

        private async Task FormWabNewMessage_OurBeforeShow(object sender, EventArgs e)
        {
            await Task.Delay(1);
        }

        /// <summary>
        /// Works in two passes. The first asks the repository only for receivers whose window end
        /// is still unknown. The second turns every receiver's window end into the TemplateInfo
        /// text shown in the grid.
        /// </summary>
        private async Task CheckReceivers()
        {
            foreach (WabMessageReceiverModel receiver in this.receiverList)
            {
                if (receiver.ServiceWindowEndDateTime == null)
                {
                    WabContactInfoModel info = await this.wabRepo.ContactGetInfo(receiver.PhoneNr);
                    if (info.LatestInMessageDateUtc != null)
                    {
                        // The window ends one day after the latest incoming message, converted
                        // from UTC to local time so it can be compared with DateTime.Now below.
                        receiver.ServiceWindowEndDateTime = info.LatestInMessageDateUtc.Value.ToLocalTime().AddDays(1);
                    }
                    else
                        receiver.ServiceWindowEndDateTime = new DateTime(2000, 1, 1);
                    // A name from the contact info fills a blank receiver name but never
                    // overwrites one that is already set.
                    if (receiver.Name.IsNullOrWhiteSpace() && info.Name.IsNotNullOrWhiteSpace())
                        receiver.Name = info.Name;
                }
            }

            foreach (WabMessageReceiverModel receiver in this.receiverList)
            {
                if (receiver.ServiceWindowEndDateTime != null && receiver.ServiceWindowEndDateTime > DateTime.Now)
                {
                    TimeSpan timeUntil = receiver.ServiceWindowEndDateTime.Value - DateTime.Now;
                    string timeUntilString;
                    // Anything above 23.6 hours is shown as a flat 24 hours. Between one and 23.6
                    // hours the remaining time is humanized in hours only, and under one hour in
                    // minutes only. For example, 23.8 hours shows 24 hours, and 40 minutes falls
                    // to the minutes branch.
                    if (timeUntil.TotalHours > 23.6)
                    {
                        timeUntilString = "24 " + SoltaZaStrings.Uur.ToLower();
                    }
                    else if (timeUntil.TotalHours >= 1)
                    {
                        timeUntilString = timeUntil.Humanize(1, null, Humanizer.TimeUnit.Hour, Humanizer.TimeUnit.Hour);
                    }
                    else
                    {
                        timeUntilString = timeUntil.Humanize(1, null, Humanizer.TimeUnit.Minute, Humanizer.TimeUnit.Minute);
                    }
                    receiver.TemplateInfo = RegelneefStrings.FormWabNewMessage_NietNodigKomende + " "  + timeUntilString;
                }
                else
                {
                    // A window that has expired or is missing shows the plain yes text, meaning a
                    // template is needed.
                    receiver.TemplateInfo = SoltaZaStrings.Ja;
                }
            }

            this.grdMain.RefreshDataSource();
        }

        private async Task SetAllControls()
        {
            List<WabNumberModel> wabNumberList = await AppClass.Instance.AppLists.GetWabNumberList();
            this.cmbWabNumber.Properties.DataSource = wabNumberList;
            this.cmbWabNumber.Properties.ValueMember = "wn_id";
            this.cmbWabNumber.Properties.DisplayMember = "wn_name";
            // The dropdown is sized to show every sender number at once.
            this.cmbWabNumber.Properties.DropDownRows = wabNumberList.Count;
            this.cmbWabNumber.AddLookUpColumnInfo(true);
            // The editor shows the name followed by the phone number in brackets, looked up from
            // the row behind the current key. A value with no matching row keeps its default text.
            this.cmbWabNumber.CustomDisplayText += (s, e) =>
                {
                    LookUpEdit editor = s as LookUpEdit;
                    object rowobject = editor.Properties.GetDataSourceRowByKeyValue(e.Value);
                    if (rowobject is WabNumberModel model)
                        e.DisplayText = model.wn_name + " (" + model.wn_phoneNr + ")";
                };
            // The first number is preselected. With an empty list Send is turned off, and
            // CheckSendEnabled then sets its final state.
            if (wabNumberList.IsNotNullOrEmpty())
                this.cmbWabNumber.EditValue = wabNumberList[0].wn_id;
            else
                this.psbSend.Enabled = false;
            this.CheckSendEnabled();
            this.SetMediaControls();
        }

        /// <summary>
        /// Send is enabled in free-text mode only when the text is not blank, and in template mode
        /// only once a template is chosen. Any other tab leaves it disabled. The result is also
        /// returned.
        /// </summary>
        private bool CheckSendEnabled()
        {
            bool enabled = false;
            if (this.InFreeMessageMode)
                    enabled = this.mleMessage.Text.IsNotNullOrWhiteSpace();
            else if (this.InTemplateMessageMode)
                    enabled = this.template != null;
            this.psbSend.Enabled = enabled;
            return enabled;
        }

        private bool InFreeMessageMode
        {
            get
            {
                return this.tabControlMessage.SelectedTabPage == this.tabText;
            }
        }

        private bool InTemplateMessageMode
        {
            get
            {
                return this.tabControlMessage.SelectedTabPage == this.tabTemplate;
            }
        }

        /// <summary>
        /// Sending is routed by the tab that is open when the button is clicked, not by which
        /// receivers need templates; ServiceWindowValidation handles that check for free text.
        /// </summary>
        private async void psbSend_Click(object sender, EventArgs e)
        {
            if (this.InFreeMessageMode)
                await this.SendMessage();
            else if (this.InTemplateMessageMode)
                await this.SendTemplateMessage();
        }

        /// <summary>
        /// Each guard lowers the same proceed flag, so later steps are skipped as soon as one check
        /// fails. The checks run in order: non-blank text, a selected sender number, the service
        /// window, and finally a successful upload.
        /// </summary>
        private async Task SendMessage()
        {
            WabMessageTypeEnum messageType = WabMessageTypeEnum.MessageText;
            WabRepoUploadResponseModel uploadResult = null;

            bool proceed = this.mleMessage.Text.IsNotNullOrWhiteSpace();
            WabNumberModel wabNumber = this.cmbWabNumber.GetSelectedDataRow() as WabNumberModel;
            if (wabNumber == null)
                proceed = false;

            if (proceed)
                if (!this.ServiceWindowValidation())
                    proceed = false;

            if (proceed)
            {
                using (new HourGlass())
                {
                    // The file is uploaded once before the loop, and every receiver then gets the
                    // same MediaId and DocId. A MIME type starting with image sends an image
                    // message; any other type is sent as a document.
                    if (this.selectedFile != null)
                    {
                        uploadResult = await this.Upload(this.selectedFile, wabNumber);
                        if (uploadResult != null)
                            messageType = uploadResult.MimeType.StartsWith("image") ? WabMessageTypeEnum.MessageImage : WabMessageTypeEnum.MessageDocument;
                        else
                            proceed = false;
                    }
                }
            }

            if (proceed)
            {
                // Statuses and errors from an earlier attempt are cleared so the grid only shows
                // the result of this run.
                this.ResetReceiversStatus();
                this.grdMain.RefreshDataSource();
                try
                {
                    using (new HourGlass())
                    {
                        foreach (WabMessageReceiverModel receiver in this.receiverList)
                        {
                            this.psbSend.Enabled = false;
                            WabSendMessageResult sendResult;
                            // A null uploadResult here means no file was chosen, because a failed
                            // upload already stopped the method. The plain text call is used in
                            // that case.
                            if (uploadResult == null)
                            {
                                WabRepoSendMessageModel msg = new WabRepoSendMessageModel()
                                {
                                    NumberId = wabNumber.wn_id,
                                    Message = this.mleMessage.Text,
                                    To = receiver.PhoneNr,
                                    UserId = AppClass.Instance.UserId,
                                    MessageIdParent = receiver.ParentMessage?.wm_messageId
                                };
                                sendResult = await this.wabRepo.SendMessage(msg);
                            }
                            else
                            {
                                WabRepoSendMediaMessageModel msg = new WabRepoSendMediaMessageModel()
                                {
                                  MessageType = messageType,
                                  NumberId = wabNumber.wn_id,
                                  Message = this.mleMessage.Text,
                                  To = receiver.PhoneNr,
                                  UserId = AppClass.Instance.UserId,
                                  MessageIdParent = receiver.ParentMessage?.wm_messageId,
                                  FileName = uploadResult.FileName,
                                  MediaId = uploadResult.MediaId,
                                  DocId = uploadResult.WabDocId
                                };
                                sendResult = await this.wabRepo.SendMediaMessage(msg);                                
                            }
                            // A blank error message counts as success. Each receiver's row is
                            // refreshed right after its own send, so progress is visible during
                            // the loop.
                            if (sendResult.ErrorMessage.IsNullOrWhiteSpace())
                            {
                                receiver.Status = WabMessageReceiverStatus.Sent;
                                receiver.Error = "";
                            }
                            else
                            {
                                receiver.Status = WabMessageReceiverStatus.Error;
                                receiver.Error = sendResult.ErrorMessage;
                            }

                            this.grdMain.RefreshDataSource();
                        }
                    }
                }
                finally
                {
                    // The finally block turns Send back on even if a repository call throws
                    // partway through the list.
                    this.psbSend.Enabled = true;
                }
                // The form closes only when no receiver ended in the Error status. Otherwise it
                // stays open so the red preview text can be read and the send retried.
                if (!this.receiverList.Any(m => m.Status == WabMessageReceiverStatus.Error))
                {
                    await Task.Delay(750);
                    this.Close();
                }
            }
        }

        private async Task SendTemplateMessage()
        {
            WabMessageTypeEnum messageType = WabMessageTypeEnum.MessageText;
            WabRepoUploadResponseModel uploadResult = null;

            // Follows the same guard order as SendMessage, but needs a chosen template instead of
            // message text and uses TemplateValidation instead of the service-window check.
            bool proceed = this.template != null;
            WabNumberModel wabNumber = this.cmbWabNumber.GetSelectedDataRow() as WabNumberModel;
            if (wabNumber == null)
                proceed = false;

            if (proceed)
                if (!this.TemplateValidation())
                    proceed = false;

            if (proceed)
            {
                using (new HourGlass())
                {
                    if (this.selectedFile != null)
                    {
                        uploadResult = await this.Upload(this.selectedFile, wabNumber);
                        if (uploadResult != null)
                            messageType = uploadResult.MimeType.StartsWith("image") ? WabMessageTypeEnum.MessageImage : WabMessageTypeEnum.MessageDocument;
                        else
                            proceed = false;
                    }
                }
            }

            if (proceed)
            {
                this.psbSend.Enabled = false;
                this.ResetReceiversStatus();
                this.grdMain.RefreshDataSource();
                try
                {
                    using (new HourGlass())
                    {
                        foreach (WabMessageReceiverModel receiver in this.receiverList)
                        {
                            // A new send model is built for each receiver. Only To changes between
                            // receivers; the template name, language, merged body and upload ids
                            // are the same for all.
                            WabRepoSendTemplateMessageModel msgSend = new WabRepoSendTemplateMessageModel()
                            {
                                MessageType = messageType,
                                NumberId = wabNumber.wn_id,
                                TemplateName = this.template.Model.wt_name,
                                TemplateLanguage = this.template.Model.wt_language,
                                To = receiver.PhoneNr,
                                UserId = AppClass.Instance.UserId,
                                BodyMerged = this.template.BodyTextMerged
                            };
                            if (uploadResult != null)
                            {
                                msgSend.DocId = uploadResult.WabDocId;
                                msgSend.MediaId = uploadResult.MediaId;
                                msgSend.FileName = uploadResult.FileName;
                            }
                            // Header and body parameters are passed as label and entered value
                            // pairs, in the order the template model lists them.
                            if (this.template.Model.HeaderFields.IsNotNullOrEmpty())
                            {
                                foreach (WabTemplateFieldModel param in this.template.Model.HeaderFields)
                                    msgSend.HeaderParams.Add(new WabRepoMessageSendTemplateParamModel()
                                    { Name = param.Label, Text = param.Entered });
                            }
                            if (this.template.Model.BodyFields.IsNotNullOrEmpty())
                            {
                                foreach (WabTemplateFieldModel param in this.template.Model.BodyFields)
                                    msgSend.BodyParams.Add(new WabRepoMessageSendTemplateParamModel()
                                        { Name = param.Label, Text = param.Entered});
                            }

                            WabSendMessageResult sendResult = await this.wabRepo.SendTemplateMessage(msgSend);
                            if (sendResult.ErrorMessage.IsNullOrWhiteSpace())
                            {
                                receiver.Status = WabMessageReceiverStatus.Sent;
                                receiver.Error = "";
                            }
                            else
                            {
                                receiver.Status = WabMessageReceiverStatus.Error;
                                receiver.Error = sendResult.ErrorMessage;
                            }

                            this.grdMain.RefreshDataSource();
                        }
                    }
                }
                finally
                {
                    this.psbSend.Enabled = true;
                }
                // Here success is judged by empty error text rather than by status, and the form
                // again closes after 750 milliseconds.
                if (!this.receiverList.Any(m => m.Error.IsNotNullOrWhiteSpace()))
                {
                    await Task.Delay(750);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Checks run in a fixed order, and each one runs only if the previous ones passed. A
        /// template that needs a file must have one, a template without a file slot must have none,
        /// and an image template needs a jpg, jpeg or png ending.
        /// </summary>
        private bool TemplateValidation()
        {
            bool proceed = true;

            if (this.template.HasDoc && this.selectedFile.IsNullOrWhiteSpace())
            {
                OF.InfoBox("Bijlage nodig", "Bij dit template moet een bestand gekozen worden.");
                proceed = false;
            }

            if (proceed && !this.template.HasDoc && this.selectedFile.IsNotNullOrWhiteSpace())
            {
                OF.InfoBox("Bijlage niet mogelijk", "Bij dit template kan geen bestand verstuurd worden.");
                proceed = false;
            }

            if (proceed && this.template.HasImageDoc)
            {
                // This is a case-insensitive check on the path's ending, so a name like photo.PNG
                // passes; the file's content is not inspected.
                bool isImage = this.selectedFile.EndsWith("jpg", StringComparison.OrdinalIgnoreCase)
                    || this.selectedFile.EndsWith("jpeg", StringComparison.OrdinalIgnoreCase)
                    || this.selectedFile.EndsWith("png", StringComparison.OrdinalIgnoreCase);
                if (!isImage)
                {
                    OF.InfoBox("Afbeelding nodig", "Dit template heeft een afbeelding nodig (jpg of png)");
                    proceed = false;
                }
            }
            return proceed;
        }

        private void ResetReceiversStatus()
        {
            foreach (WabMessageReceiverModel receiver in this.receiverList)
            {
                receiver.Status = WabMessageReceiverStatus.NotSent;
                receiver.Error = "";
            }
        }

        /// <summary>
        /// With one receiver who needs a template, the user may still choose to send free text.
        /// With several receivers, any one that needs a template blocks the send with no override.
        /// An empty list passes.
        /// </summary>
        private bool ServiceWindowValidation()
        {
            string titel = "Alleen template bericht mogelijk";
            bool proceed = true;
            if (this.receiverList.Count == 1)
            {
                proceed = !this.receiverList[0].TemplateNeeded;
                if (!proceed)
                {
                    proceed = OF.YesNoBox(titel, "Een tekstbericht naar een nummer is alleen mogelijk in de eerste 24 uur na ontvangst van een bericht van dat nummer.\r\n\r\nBuiten deze 24 uur kan alleen een template-bericht worden verstuurd.\r\n\r\nToch een tekstbericht sturen?");
                }    
            }
            else if (this.receiverList.Count > 1)
            {
                proceed = !this.receiverList.Exists(m => m.TemplateNeeded);
                if (!proceed)
                    OF.InfoBox(titel, "Niet alle ontvangers kunnen een niet-template bericht ontvangen.");
            }
            return proceed;
        }

        private void grvMain_CalcPreviewText(object sender, CalcPreviewTextEventArgs e)
        {
            // The preview text is the receiver's error, or empty so that rows without an error
            // show no preview.
            if (this.grvMain.GetRow(e.RowHandle) is WabMessageReceiverModel model)
            {
                if (model.Error.IsNotNullOrWhiteSpace())
                    e.PreviewText = model.Error;
                else
                    e.PreviewText = string.Empty;
            }
        }

        private void grvMain_CustomDrawRowPreview(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            if (this.grvMain.GetRow(e.RowHandle) is WabMessageReceiverModel model)
            {
                // Only rows with error text are colored red; other rows keep their default preview
                // appearance.
                if (model.Error.IsNotNullOrWhiteSpace())
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }        
        }

        /// <summary>
        /// Opens the template picker as a modal form. An earlier choice is passed back in so its
        /// entered values can be reused. Only a confirmed selection replaces the template,
        /// refreshes the label and preview, and updates Send.
        /// </summary>
        private async void psbTemplate_Click(object sender, EventArgs e)
        {
            FormWabTemplate newForm = new FormWabTemplate();
            newForm.EnableSelection(false);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            newForm.Center();
            newForm.IsModal = true;
            if (this.template != null)
                newForm.TakeValuesFromLastSelection(this.template);
            await newForm.Show();
            if (newForm.SelectionIsMade)
            {
                this.template = newForm.CurrentDisplayModel;
                this.lblTemplate.Text = this.template.Model.wt_name;
                this.ctrlMessagePreview.ShowPreview(this.template);
                this.CheckSendEnabled();
                this.psbSend.Focus();
                this.psbTemplate.SetBold(false);
            }
        }

        private void psbSelectMedia_Click(object sender, EventArgs e)
        {
            XtraOpenFileDialog openFileDialog = new XtraOpenFileDialog();
            openFileDialog.RestoreDirectory = true;
            
            // The image-only filter is used only when a template that needs an image is already
            // chosen; otherwise any file can be picked.
            if (this.template != null && this.template.HasImageDoc)
            {
                openFileDialog.Title = "Selecteer afbeelding";
                openFileDialog.Filter = "Image files (*.jpg;*.jpeg;*.png)|*.jpg;*.jpeg;*.png";
            }
            else
                openFileDialog.Title = "Selecteer bestand";
            
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The path is kept but not read here; it is read and uploaded only when Send is
                // clicked.
                this.selectedFile = openFileDialog.FileName;
                this.SetMediaControls();
            }
            
        }

        private void lnkClearMedia_Click(object sender, EventArgs e)
        {
            this.selectedFile = null;
            this.SetMediaControls();
        }

        /// <summary>
        /// The label shows only the file name, and the clear link is visible only while a file is
        /// selected.
        /// </summary>
        private void SetMediaControls()
        {
            if (this.selectedFile == null)
            {
                this.lblMedia.Text = "";
                this.lnkClearMedia.Visible = false;
            }
            else
            {
                this.lblMedia.Text = Path.GetFileName(this.selectedFile);
                this.lnkClearMedia.Visible = true;
            }
        }

        private void sleMessage_TextChanged(object sender, EventArgs e)
        {
            CheckSendEnabled();
        }
        
        private void tabControlMessage_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            CheckSendEnabled();
        }

        /// <summary>
        /// Reads the whole file into memory and uploads it for the chosen sender number. If the
        /// bytes cannot be read, the method returns null without calling the repository, and both
        /// send paths then stop.
        /// </summary>
        private async Task<WabRepoUploadResponseModel> Upload(string file, WabNumberModel wabNumber)
        {
            WabRepoUploadResponseModel result = null;
            string fileName = Path.GetFileName(file);
            byte[] fileBytes = FileUtils.FileToByteArray(file);
            if (fileBytes != null)
            {
                WabRepoUploadModel uploadModel = new WabRepoUploadModel()
                {
                    NumberId = wabNumber.wn_id,
                    FileName = fileName,
                    FileImage = fileBytes
                };
                result = await this.wabRepo.Upload(uploadModel);
            }
            else
            {
                OF.ErrorBox(fileName, "Het bestand kon niet worden gelezen. Is het wellicht in gebruik?");
            }
            return result;
        }
    }
}
