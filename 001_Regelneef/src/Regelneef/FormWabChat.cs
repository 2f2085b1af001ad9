/*
 * Shows one WhatsApp conversation for a single phone number as a scrolling list of HTML-templated
 * message items. Messages come from the repository in pages of pageSize: the first page is fetched
 * before the form shows, and "load more" pages of older messages are put in front of it.
 * Notifications from the Messenger either refetch the newest page or update the status and
 * reaction of one message already in the list. A per-message popup menu works on whichever message
 * was clicked last (latestMenuMessage): it can show delivery details, start a reply, or download
 * the attached document to open, save or copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Items;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using Regelneef.WhatsApp;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public partial class FormWabChat : FormAppBase2
    {
        /// <summary>
        /// Bound to the grid by reference in FormChat_OurBeforeShow; every refresh changes this
        /// list in place instead of assigning a new one, so the grid keeps seeing the same object.
        /// </summary>
        List<WabMessageDisplayModel> mainList;
        private IWabRepo wabRepo;
        private int uk_id = -1;
        /// <summary>
        /// Starts out holding only the phone number; wc_name is filled in later by
        /// CheckContactNameDisplay when the repository knows a name.
        /// </summary>
        WabContactModel contact = new WabContactModel();
        /// <summary>
        /// Used as the row count for every fetch and to decide whether more older messages may
        /// exist (see CheckLoadMoreButton).
        /// </summary>
        int pageSize = 20;
        /// <summary>
        /// Set when a message's menu is opened, and read by every menu item handler so they act on
        /// that message.
        /// </summary>
        WabMessageDisplayModel latestMenuMessage;

        public FormWabChat(string phoneNr)
        {
            InitializeComponent();

            mainList = new List<WabMessageDisplayModel>();
            wabRepo = AppRoot.Get<IWabRepo>();
            contact.wc_phoneNr = phoneNr;
            // The registration is removed again in Dispose; without that, notifications would keep
            // calling into a disposed form.
            Messenger.Default.Register<WabMessageNotification>(this, HandleMessageNotification);
            this.Text = "WhatsApp chat " + SoltaZaStrings.Met.ToLower() + " " + contact.wc_phoneNr;
            lblChatNaam.Text = contact.wc_phoneNr;
            // grid achtergrond
            grdMain.BackgroundImage = Properties.Resources.wab_chat_background;
            grdMain.BackgroundImageLayout = ImageLayout.Tile;
        }

        private async void FormChat_Load(object sender, System.EventArgs e)
        {
            // The name lookup runs after construction because it is async and the constructor
            // cannot await it.
            await CheckContactNameDisplay();
            psbLoadMore.ToolTip = string.Format("Laad nog {0} oudere berichten", pageSize);
        }

        private async Task CheckContactNameDisplay()
        {
            // A label that already ends with ")" is treated as already showing a name, so the
            // lookup and the title suffix are added at most once in that case.
            if(!lblChatNaam.Text.EndsWith(")"))
            {
                var contactFound = await wabRepo.ContactGetItemByPhoneNr(contact.wc_phoneNr);
                if (contactFound != null && contactFound.wc_name.IsNotNullOrWhiteSpace())
                {
                    contact.wc_name = contactFound.wc_name.Trim();
                    this.Text = this.Text + " (" + contactFound.wc_name + ")";
                    lblChatNaam.Text = contact.PhoneNrAndName;
                }
            }
        }

        private async Task FormChat_OurBeforeShow(object sender, EventArgs e)
        {
            // The list is bound before the first fetch, so GetData only has to fill the list that
            // is already bound.
            grdMain.DataSource = mainList;
            await GetData();
        }

        /// <summary>
        /// Fetches the newest pageSize messages, sorts them ascending by basedate so the newest
        /// ends up at the bottom, and replaces the list contents with them. Any older pages loaded
        /// before are dropped, leaving just the newest page.
        /// </summary>
        private async Task GetData()
        {
            var crit = new WabRepoMessageGetListCriteria() { PhoneNr = contact.wc_phoneNr, TopRowCount = pageSize };
            var newListBase = await wabRepo.MessageGetList(crit);
            var newList = newListBase.Select(m => new WabMessageDisplayModel(m)).OrderBy(m => m.Model.wm_basedate).ToList();
            this.RefreshFromNewList(itemsView, this.mainList, newList);
            CheckLoadMoreButton(newList.Count);
        }

        private async void psbLoadMore_Click(object sender, EventArgs e)
        {
            using (new HourGlass())
            {
                var crit = new WabRepoMessageGetListCriteria() { PhoneNr = contact.wc_phoneNr, TopRowCount = pageSize };
                // oudste message
                var oldest = mainList.OrderBy(m => m.Model.wm_basedate).FirstOrDefault();
                // With an empty list no OlderThan limit is set, so the query then behaves like
                // GetData.
                if (oldest != null)
                    crit.OlderThan = oldest.Model.wm_basedate;
                var newListBase = await wabRepo.MessageGetList(crit);
                // This page is sorted oldest first, so it is prepended in chronological order.
                var newList = newListBase.Select(m => new WabMessageDisplayModel(m)).OrderBy(m => m.Model.wm_basedate).ToList();
                // Unlike GetData, this adds in front of the existing items instead of replacing
                // them.
                this.AddFromNewList(itemsView, this.mainList, newList);
                CheckLoadMoreButton(newList.Count);
            }
        }
        /// <summary>
        /// A NewMessage action refetches the newest page for this chat. An ExistingMessage action
        /// updates only the matching item in place. Notifications for other phone numbers are
        /// ignored.
        /// </summary>
        private async void HandleMessageNotification(WabMessageNotification notifymodel)
        {
            if (notifymodel.Action == WabMessageNotificationAction.NewMessage)
            {
                if(contact.wc_phoneNr == notifymodel.PhoneNr)
                {
                    bool lookingAtBottom = true;
                    bool sentFromHere = false;
                    // The "new" marker is shown during the refetch and hidden four seconds later.
                    if (!sentFromHere) imgNew.Visible = true;
                    await GetData();
                    if (sentFromHere || lookingAtBottom)
                        itemsView.MoveLast();
                    // nieuw bericht van onbekend telefoonnr
                    await CheckContactNameDisplay();
                    if (!sentFromHere)
                    {
                        await Task.Delay(4000);
                        imgNew.Visible = false;
                    }
                }
            }
            else if (notifymodel.Action == WabMessageNotificationAction.ExistingMessage)
            {
                if(contact.wc_phoneNr == notifymodel.PhoneNr)
                {
                    // SingleOrDefault throws if two loaded items share a message id; if the
                    // message is not loaded, nothing happens.
                    var model = this.mainList.SingleOrDefault(m => m.Model.wm_messageId == notifymodel.MessageId);
                    if (model != null)
                    {
                        var modelFresh = await wabRepo.MessageGetItemByMessageId(model.Model.wm_messageId);
                        if (modelFresh != null)
                        {
                            imgNew.Visible = true;
                            // Only timestamps that are still empty are filled in, so a known sent,
                            // delivered or read time is never overwritten. The error id and the
                            // reaction are always taken from the fresh copy.
                            if (!model.Model.wm_sent.HasValue) model.Model.wm_sent = modelFresh.wm_sent;
                            if (!model.Model.wm_delivered.HasValue) model.Model.wm_delivered = modelFresh.wm_delivered;
                            if (!model.Model.wm_read.HasValue) model.Model.wm_read = modelFresh.wm_read;
                            model.Model.wm_we_id = modelFresh.wm_we_id;
                            // reactie
                            model.Model.wr_emoji = modelFresh.wr_emoji;
                            // refresh
                            var listIndex = this.mainList.IndexOf(model);
                            if (listIndex >= 0)
                            {
                                // The list index is turned into a row handle so that only this
                                // item is redrawn instead of the whole view.
                                var handle = itemsView.GetRowHandle(listIndex);
                                if (itemsView.IsValidRowHandle(handle))
                                    itemsView.RefreshRow(handle);
                            }

                            await Task.Delay(3000);
                            imgNew.Visible = false;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// If the list is empty, the new items are added and the view refreshed. Otherwise the
        /// contents are replaced inside BeginUpdate/EndUpdate, so the view does not redraw halfway
        /// through the clear-and-add.
        /// </summary>
        private void RefreshFromNewList<T>(ItemsView view, List<T> listSource, List<T> listSourceNew)
        {
            if (listSource.Count == 0)
            {
                listSource.AddRange(listSourceNew);
                view.RefreshData();
            }
            else
            {
                view.RefreshData();
                view.BeginUpdate();
                listSource.Clear();
                listSource.AddRange(listSourceNew);
                view.EndUpdate();
                view.RefreshData();
            }
        }

        /// <summary>
        /// Inserts the new items at the front, keeping their order. Walking backwards and inserting
        /// each at index 0 turns [a,b,c] plus existing [d] into [a,b,c,d]. The try/finally ensures
        /// EndDataUpdate runs even if an insert throws.
        /// </summary>
        private void AddFromNewList<T>(ItemsView view, List<T> listSource, List<T> listSourceNew)
        {
            view.RefreshData();
            view.BeginDataUpdate();
            try
            {
                for (var x = listSourceNew.Count - 1; x >= 0; x--)
                    listSource.Insert(0, listSourceNew[x]);
            }
            finally
            {
                view.EndDataUpdate();
            }
            view.RefreshData();
        }

        /// <summary>
        /// A full page suggests more may exist. For example, 20 of 20 enables the button and 7 of
        /// 20 disables it. If exactly 20 remain, the next click fetches 0 and then disables it.
        /// </summary>
        private void CheckLoadMoreButton(int fetchedCount)
        {
            psbLoadMore.Enabled =  fetchedCount == pageSize;
            // Shows how many messages are loaded now, not the total in the chat.
            lblMessageCount.Text = mainList.Count().ToString(); ;
        }

        private async void psbRefresh_Click(object sender, EventArgs e)
        {
            // On the development machine the in and out templates are reloaded from HTML and CSS
            // files on disk before refetching. Because Styles is static, this changes the
            // templates for every open chat form.
            if (AppClass.Instance.RunningOnDevPC)
            {
                string path = @"c:\Ontw\Regelneef\Code\Regelneef\WhatsApp\Assets\";
                Styles.Message_In.DevOverride(OF.ReadFileToString(path + "message_in.html"), OF.ReadFileToString(path + "message_in.css"));
                Styles.Message_Out.DevOverride(OF.ReadFileToString(path + "message_out.html"), OF.ReadFileToString(path + "message_out.css"));
            }
            await GetData();
        }

        private void FormChat_OurAfterShow(object sender, EventArgs e)
        {
            // Runs after showing, so the view scrolls to the newest message at the bottom.
            itemsView.MoveLast();
        }

        private async void itemsView_ElementMouseClick(object sender, ItemsViewHtmlElementMouseEventArgs e)
        {
            // The ids match elements in the HTML templates; "btnMore" and "btnError" open the same
            // menu, and "doc" opens the attachment.
            if(e.ElementId == "btnMore" || e.ElementId == "btnError")
            {
                WabMessageDisplayModel msg = e.Row as WabMessageDisplayModel;
                if (msg != null)
                {
                    latestMenuMessage = msg;
                    // Both items are reset to visible first, because the menu is shared and still
                    // carries the visibility set for the message clicked before.
                    btnMessageInfo.Visibility = BarItemVisibility.Always;
                    btnMessageReply.Visibility = BarItemVisibility.Always;
                    // Details are offered only for outgoing messages, matching the "Details
                    // uitgaand bericht" box.
                    if (!msg.IsOutgoing)
                        btnMessageInfo.Visibility = BarItemVisibility.Never;
                    if (msg.IsOutgoing && msg.HasError)
                        btnMessageReply.Visibility = BarItemVisibility.Never;
                    // Incoming messages whose text contains this marker get no reply option.
                    if(!msg.IsOutgoing && msg.Model.wm_text.Contains("not supported by Regelneef"))
                        btnMessageReply.Visibility = BarItemVisibility.Never;
                    btnDocSaveAs.Visibility = msg.HasDoc ? BarItemVisibility.Always : BarItemVisibility.Never;
                    btnDocCopy.Visibility = msg.HasDoc ? BarItemVisibility.Always : BarItemVisibility.Never;
                    menuMessage.ShowPopup(Control.MousePosition);
                }
            }
            else if(e.ElementId == "doc")
            {
                WabMessageDisplayModel msg = e.Row as WabMessageDisplayModel;
                if (msg != null)
                    await OpenDoc(msg);
            }
        }

        /// <summary>
        /// Downloads the attachment into a per-user temp folder and opens it. The download URL is
        /// fetched before the overlay appears. The overlay is closed in finally even if the
        /// download throws, and the file is launched only if it actually exists afterwards.
        /// </summary>
        private async Task OpenDoc(WabMessageDisplayModel msg)
        {
            string docName = MakeDocDownloadName(msg);
            string tempDir = AppFunctions.CreateUserTempFolder();
            string targetFile = System.IO.Path.Combine(tempDir, docName);
            string url = await wabRepo.GetDownloadUrl(msg.Model.wm_docGuid);
            var overlayHandle = ShowOverlay();
            try
            {
                await DocHelpers.DownloadFile(targetFile, url, docName);
            }
            finally
            {
                CloseOverlay(overlayHandle);
            }
            if(System.IO.File.Exists(targetFile))
                OF.LaunchFile(targetFile);
        }

        /// <summary>
        /// A name like "*.pdf" has its "*" replaced with "WhatsApp file " plus the basedate as
        /// dd-MM-yyyy, two spaces and HH.mm.ss, then ".pdf". Every character Windows does not allow
        /// in a file name becomes '_', so "a/b.pdf" becomes "a_b.pdf".
        /// </summary>
        private string MakeDocDownloadName(WabMessageDisplayModel msg)
        {
            string docName = msg.Model.wm_docFilename;
            if (docName.StartsWith("*."))
            {
                string date = msg.Model.wm_basedate.ToString("dd-MM-yyyy  HH.mm.ss");
                string name = "WhatsApp file " + date;
                docName = docName.Replace("*", name);
            }
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                docName = docName.Replace(c, '_');
            return docName;
        }

        /// <summary>
        /// wm_id, not the WhatsApp message id, is used here to load details, reactions and errors.
        /// </summary>
        private async void btnMessageInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (latestMenuMessage != null)
            {
                var info = await wabRepo.MessageInfoGetItem(latestMenuMessage.Model.wm_id);
                string infostring = GetMessageInfoString(info);
                OF.InfoBox("Details uitgaand bericht", infostring);
            }
        }

        /// <summary>
        /// The clicked message becomes the parent of the new message, while psbNewMessage_Click
        /// passes null for a plain new message.
        /// </summary>
        private async void btnMessageReply_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (latestMenuMessage != null)
                await NewMessage(latestMenuMessage.Model);
        }

        /// <summary>
        /// The URL is requested before the dialog, so it is fetched even if the user cancels.
        /// targetFile stays "" on cancel, and the download is then skipped.
        /// </summary>
        private async void btnDocDaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(latestMenuMessage != null)
            {
                string docName = MakeDocDownloadName(latestMenuMessage);
                string targetFile = "";
                string url = await wabRepo.GetDownloadUrl(latestMenuMessage.Model.wm_docGuid);
                XtraSaveFileDialog dialog = new XtraSaveFileDialog();
                dialog.FileName = docName;
                if (dialog.ShowDialog() == DialogResult.OK)
                    targetFile = dialog.FileName;
                if (targetFile.IsNotNullOrWhiteSpace())
                {
                    var overlayHandle = ShowOverlay();
                    try
                    {
                        await DocHelpers.DownloadFile(targetFile, url, docName);
                    }
                    finally
                    {
                        CloseOverlay(overlayHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Downloads to the temp folder, then puts the file on the clipboard as a file drop list so
        /// it can be pasted in Explorer. Nothing goes on the clipboard if the file was not created.
        /// </summary>
        private async void btnDocCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (latestMenuMessage != null)
            {
                string docName = MakeDocDownloadName(latestMenuMessage);
                string tempDir = AppFunctions.CreateUserTempFolder();
                string targetFile = System.IO.Path.Combine(tempDir, docName);
                string url = await wabRepo.GetDownloadUrl(latestMenuMessage.Model.wm_docGuid);
                var paths = new System.Collections.Specialized.StringCollection();
                var overlayHandle = ShowOverlay();
                try
                {
                    await DocHelpers.DownloadFile(targetFile, url, docName);
                    if (System.IO.File.Exists(targetFile))
                        paths.Add(targetFile);
                }
                finally
                {
                    CloseOverlay(overlayHandle);
                }
                if(paths.Count > 0)
                {
                    System.Windows.Forms.Clipboard.SetFileDropList(paths);
                    OF.TaskbarNotifier(SoltaZaStrings.Kopieren, "In klembord geplaatst: " + docName);
                }
            }
        }

        private void itemsView_QueryItemTemplate(object sender, QueryItemTemplateEventArgs e)
        {
            WabMessageDisplayModel msg = e.Row as WabMessageDisplayModel;
            if (msg == null) return;
            // A message without a received time is treated as outgoing and gets the outgoing
            // template; any message with one gets the incoming template.
            if(msg.Model.wm_received == null)
                Styles.Message_Out.Apply(e.Template);
            else
                Styles.Message_In.Apply(e.Template);
        }

        private static readonly string assetPath = "Regelneef.WhatsApp.Assets";
        /// <summary>
        /// The templates are loaded from embedded resource names built from assetPath and are
        /// shared by all instances of this form.
        /// </summary>
        private sealed class Styles
        {
            public static HtmlCssStyle Message_In = new HtmlCssStyle(assetPath + @".message_in.html", assetPath + @".message_in.css");
            public static HtmlCssStyle Message_Out = new HtmlCssStyle(assetPath + @".message_out.html", assetPath + @".message_out.css");
        }

        /// <summary>
        /// Builds the plain-text body for the details box. It returns an empty string when info or
        /// its Message is null, and converts every timestamp to local time.
        /// </summary>
        private string GetMessageInfoString(WabMessageInfoModel info)
        {
            StringBuilder sb = new StringBuilder();
            if (info != null && info.Message != null)
            {
                sb.AppendLine("Van: " + info.Message.us_naam);
                if (info.Contact != null)
                    sb.AppendLine("Naar: " + info.Contact.PhoneNrAndName);
                sb.AppendLine();
                // Verzonden naar NL Meta
                if (info.Message.wm_sent == null)
                    if (info.Message.wm_created != null)
                        sb.AppendLine("Aangemaakt: " + info.Message.wm_created.Value.ToLocalTime().ToString("dd-MM-yyyy HH:mm"));
                // The created time is shown only while no sent time exists. Once sent, the sent,
                // delivered and read times replace it.
                if (info.Message.wm_sent != null)
                    sb.AppendLine("Verzonden: " + info.Message.wm_sent.Value.ToLocalTime().ToString("dd-MM-yyyy HH:mm"));
                if (info.Message.wm_delivered != null)
                    sb.AppendLine("Afgeleverd: " + info.Message.wm_delivered.Value.ToLocalTime().ToString("dd-MM-yyyy HH:mm"));
                if (info.Message.wm_read != null)
                    sb.AppendLine("Gelezen: " + info.Message.wm_read.Value.ToLocalTime().ToString("dd-MM-yyyy HH:mm"));
                // Reactie van ontvanger
                if (!info.Reactions.IsNullOrEmpty())
                {
                    sb.AppendLine();
                    sb.AppendLine("Reactie");
                    // Reactions are listed oldest first, each one as time and emoji.
                    foreach (var r in info.Reactions.OrderBy(m => m.wr_received))
                        sb.AppendLine(r.wr_received.ToLocalTime().ToString("dd-MM-yyyy HH:mm") + ": " + r.wr_emoji);
                }
                sb.AppendLine();
                string ja_nee = info.Message.wm_billable ? SoltaZaStrings.Ja : SoltaZaStrings.Nee;
                sb.AppendLine("Billable: " + ja_nee);
                if(info.Message.wm_pricingtype != null)
                    sb.AppendLine("Pricing type: " + info.Message.wm_pricingtype);
                if (info.Message.wm_pricingcategory != null)
                    sb.AppendLine("Pricing category: " + info.Message.wm_pricingcategory);
                // Fout van http call
                if (!info.Errors.IsNullOrEmpty())
                {
                    sb.AppendLine();
                    // Only the newest error by timestamp is shown, with its message, code and
                    // details.
                    WabErrorModel e = info.Errors.OrderByDescending(m => m.we_timestamp).FirstOrDefault();
                    sb.AppendLine(string.Format("Foutmelding: {0} ({1})", e.we_message,  e.we_code));
                    sb.AppendLine(e.we_details ?? "");
                }
            }
            return sb.ToString();
        }

        private async void psbNewMessage_Click(object sender, EventArgs e)
        {
            await NewMessage(null);
        }

        /// <summary>
        /// Builds the receiver from this chat's contact and opens the new-message form modally on
        /// the app shell's current screen.
        /// </summary>
        private async Task NewMessage(WabMessageModel parentMessage)
        {
            WabMessageReceiverModel receiver = new WabMessageReceiverModel();
            receiver.PhoneNr = contact.wc_phoneNr;
            receiver.Name = contact.wc_name;
            receiver.ServiceWindowEndDateTime = GetServiceWindowEndDateTime();
            receiver.ParentMessage = parentMessage;
            var newForm = new FormWabNewMessage();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
            newForm.Center();
            newForm.IsModal = true;
            newForm.AddReceiver(receiver);
            await newForm.Show();
        }

        /// <summary>
        /// The window ends 24 hours after the newest received message, in local time. If no
        /// incoming message is loaded, the default is a date in the past. Only loaded messages
        /// count, so the result depends on which pages are in mainList.
        /// </summary>
        private DateTime GetServiceWindowEndDateTime()
        {
            var result = new DateTime(2000, 1, 1);
            // Neem laatste message ontvangst datum en tel daar 24 uur bij op
            var lastInMsg = mainList.Where(m => m.Model.wm_received != null).OrderByDescending(m => m.Model.wm_received).FirstOrDefault();
            if (lastInMsg != null)
                result = lastInMsg.Model.wm_received.Value.ToLocalTime().AddDays(1);
            return result;
        }

        private IOverlaySplashScreenHandle ShowOverlay()
        {
            return SplashScreenManager.ShowOverlayForm(this);
        }
        private void CloseOverlay(IOverlaySplashScreenHandle handle)
        {
            // A null handle is skipped so the close call is only made for an overlay that was
            // shown.
            if (handle != null)
                SplashScreenManager.CloseOverlayForm(handle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // Unregistering here stops HandleMessageNotification from touching controls after
                // the form is disposed.
                Messenger.Default.Unregister(this);
            }
            base.Dispose(disposing);
        }
    }
}
