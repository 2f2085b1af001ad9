/*
 * Shows the message exchange with one client, given by id, together with that client's connection
 * state, and lets the user change that state. Load runs SetAllControls, which reads the client
 * record into Uzk and switches the status tabs and groups between connected, invited and not
 * connected. OurBeforeShow binds mainList to the grid and calls GetData, which merges the server
 * list into that same object. Messenger notifications and every action button either change items
 * in mainList in place or call GetData again. CalcRowHeight measures each message and stores the
 * width in um_uk_id, and CustomDrawCell reads it back to size the bubble, so row measuring must
 * come before drawing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using RegelneefShared;
using DallanoStrings = Regelneef.RegelneefStrings;

using WelveVio;
using SoltaZa;

namespace Regelneef
{
	/// <summary>
	/// Its lifecycle handlers for Load, OurBeforeShow and OurAfterShow are wired in
	/// InitializeComponent. Grid painting is done entirely by grvMain_CustomDrawCell and
	/// grvMain_CalcRowHeight.
	/// </summary>
	public class FormConnect : FormAppBase2
	{
		/// <summary>
		/// Client id from the constructor. It is used to load the client, as the message list
		/// criterion, to filter handled notifications and to look up the archive target.
		/// </summary>
		private int Uk_id = -1;

		/// <summary>
		/// The single list object bound as the grid's data source. GetData merges into it, and the
		/// notification handlers change its items in place, so it must never be replaced by a new
		/// list.
		/// </summary>
		List<UzkMessageModel> mainList;

		/// <summary>
		/// Repositories are resolved once from AppRoot in the constructor and kept for the form's
		/// lifetime.
		/// </summary>
		private IConnectRepo connectRepo;
		private IUzkRepo uzkRepo;
		private IBureauRepo bureauRepo;

		/// <summary>
		/// Client record, null until SetAllControls has loaded it. Its uk_ub_uid decides the
		/// connected state and filters incoming notifications, and most button handlers dereference
		/// it directly.
		/// </summary>
		private UzkModel Uzk;

		/// <summary>
		/// Used twice in GetBubbleRect: the bubble is this much shorter than the cell, and the cell
		/// is inset by it on the top and bottom. CalcRowHeight adds it twice to every row height.
		/// </summary>
		private int cellVerticalPadding = 10;
		private int cellHorizontalPadding = 8;
		/// <summary>
		/// Inset of the text and the paperclip inside the bubble. It is added twice to both the
		/// bubble width and the row height.
		/// </summary>
		private int bubblePadding = 10;
		/// <summary>
		/// Height of the strip under the bubble that holds the date, the name and the handled sign.
		/// </summary>
		private int extraRowHeight = 16;
		/// <summary>
		/// Space kept free at the bottom of a bubble that has attachments.
		/// </summary>
		private int documentRowHeight = 20;
		/// <summary>
		/// Space kept free at the right of a bureau footer for the eye icon.
		/// </summary>
		private int readSignWidth = 26;
		/// <summary>
		/// Minimum bubble widths in pixels. GetBubbleRect still caps them at 80% of the cell.
		/// </summary>
		private int minimalBubbleWidthBureau = 300;
		private int minimalBubbleWidthUzk = 120;

		/// <summary>
		/// Created once and reused for every unhandled circle that CustomDrawCell draws.
		/// </summary>
		private Brush DallanoBlueBrush = new SolidBrush(RegelColors.RegelneefBlue);
		/// <summary>
		/// Uids of messages sent from this window. An entry is added before the insert call and is
		/// never removed while the form is open.
		/// </summary>
		List<string> messagesSentFromHereList = new List<string>();

		/// <summary>
		/// Caches filled on first use by GetLanguageList and GetBureauList, so the lookups do not
		/// fetch again when SetAllControls reruns.
		/// </summary>
		List<RcLanguageModel> languageList = null;
		List<BureauModel> BureauList = null;

		/// <summary>
		/// InitializeComponent must run first, because the lines after it style grid controls and
		/// buttons that it creates. No data is loaded here: loading waits for Load and
		/// OurBeforeShow.
		/// </summary>
		public FormConnect(int uk_id) : base()
		{
			this.InitializeComponent();

			this.mainList = new List<UzkMessageModel>();
			this.connectRepo = AppRoot.Get<IConnectRepo>();
			this.uzkRepo = AppRoot.Get<IUzkRepo>();
			this.bureauRepo = AppRoot.Get<IBureauRepo>();

			// Selected and focused rows get the same low-alpha tint, so a focused row looks like a
			// selected one.
			this.grvMain.Appearance.SelectedRow.BackColor = Color.FromArgb(20, 0, 0, 255);  // transparant blauw
			this.grvMain.Appearance.FocusedRow.BackColor = Color.FromArgb(20, 0, 0, 255);
			this.Uk_id = uk_id;

			// Both registrations are undone in Dispose through Messenger.Default.Unregister(this).
			Messenger.Default.Register<RcMessageNotification>(this, HandleMessageNotification);
			Messenger.Default.Register<MessagesHandledModel>(this, HandleMessagesHandledModel);

			// These icons match the per-message signs that CustomDrawCell draws: a green check for
			// handled and a blue circle for unhandled.
			AppFunctions.SetSolidFontIcon(this.psbHandle, FontAwesomeIcons.CHECK, 11, Color.Green);
			AppFunctions.SetSolidFontIcon(this.psbUnhandle, FontAwesomeIcons.CIRCLE, 11, RegelColors.RegelneefBlue);
		}

		/// <summary>
		/// Runs SetAllControls. If the client cannot be loaded, that call closes the form.
		/// </summary>
		private async void FormChat_Load(object sender, EventArgs e)
		{
			await this.SetAllControls();
		}

		/// <summary>
		/// Runs on Load and again after every invite, cancel, connect and disconnect. For that
		/// reason each branch sets the visible or hidden state of every group and tab it depends
		/// on, instead of relying on earlier values.
		/// </summary>
		private async Task SetAllControls()
		{
			// If the client cannot be loaded, the form closes.
			Uzk = await uzkRepo.GetItem(this.Uk_id);
			if (Uzk != null)
			{
				// The window title is the connect caption followed by the client's name.
				this.Text = SoltaZaStrings.RegelConnect + " - " + Uzk.naaminit;
				this.lblChatUzkNaam.Text = Uzk.naaminit;
				// A link uid means connected. Otherwise a stored invite code means invited, and
				// with neither the client is not connected.
				if (Uzk.uk_ub_uid.IsNotNullOrWhiteSpace())
				{
					this.ctrlConnectStatus.SetStatus(RcStatusEnum.CONNECTED);
					this.lblConnectStatus.Text = SoltaZaStrings.Verbonden;
					this.lblChatBureauNaam.Text = Uzk.bu_naam;
					// A fresh UserPerm is queried for each permission. Sending requires
					// RC_MSG_SEND, and handling requires RC_MSG_HANDLE.
					this.sleMessage.Enabled = this.psbSend.Enabled = (new UserPerm().GetItem("RC_MSG_SEND").Enabled);
					this.psbUnhandle.Visible = this.psbHandle.Visible = (new UserPerm().GetItem("RC_MSG_HANDLE").Enabled);
					// In the connected state only the connected tab is shown, and the invite and
					// connect tab is hidden.
					this.tabStatus_Connected.PageVisible = true;
					this.tabStatus_NotConnected.PageVisible = false;
					this.sleConnectedBureauNaam.Text = Uzk.bu_naam;
					this.psbDeleteUzkBureau.Visible = (new UserPerm().GetItem("RC_UB_DELETE").Enabled);
					// Fills the read-only fields with the remote client details for this link.
					await this.GetRcUzkData(Uzk.uk_ub_uid);
				}
				else
				{
					bool invited = Uzk.uk_rcinvitecode.IsNotNullOrWhiteSpace();
					if (invited)
					{
						this.ctrlConnectStatus.SetStatus(RcStatusEnum.INVITED);
						this.lblConnectStatus.Text = SoltaZaStrings.Uitgenodigd;
						// The invited group is moved onto the invite group's position, so the two
						// groups take turns in the same place.
						this.grpCurrentlyInvited.Location = this.grpInvite.Location;
						this.grpCurrentlyInvited.Visible = true;
						this.grpInvite.Visible = false;
					}
					else
					{
						this.ctrlConnectStatus.SetStatus(RcStatusEnum.NOTCONNECTED);
						this.lblConnectStatus.Text = SoltaZaStrings.NietVerbonden;
						this.grpInvite.Visible = true;
						this.grpCurrentlyInvited.Visible = false;
					}
					// Without a link, the message box and Send stay disabled whatever the user's
					// permissions are.
					this.lblChatBureauNaam.Text = string.Empty;
					this.sleMessage.Enabled = false;
					this.psbUnhandle.Visible = this.psbHandle.Visible = (new UserPerm().GetItem("RC_MSG_HANDLE").Enabled);
					this.psbSend.Enabled = false;
					// The tab for inviting or connecting appears only with the RC_UB_INSERT
					// permission.
					this.tabStatus_NotConnected.PageVisible = (new UserPerm().GetItem("RC_UB_INSERT").Enabled);
					this.tabStatus_Connected.PageVisible = false;
					if (invited)
					{
						this.grpCurrentlyInvited.Visible = true;
						this.grpInvite.Visible = false;
					}
					else
					{
						this.grpCurrentlyInvited.Visible = false;
						this.grpInvite.Visible = true;
						this.lblInviteEmail.Text = Uzk.uk_email;
						// The lookups are filled only once, because SetAllControls runs again
						// after invite, cancel, connect and disconnect.
						if (this.cmbInviteBureau.Properties.DataSource == null) await this.FillBureauList(this.cmbInviteBureau);
						if (this.cmbLanguage.Properties.DataSource == null) await this.FillLanguageList(this.cmbLanguage);
					}
					// The connect-by-id bureau lookup is filled in both the invited and the
					// not-invited case.
					if (this.cmbConnectFromBureau.Properties.DataSource == null) await this.FillBureauList(this.cmbConnectFromBureau);
				}
			}
			else this.Close();
		}

		/// <summary>
		/// Binds the cached language list by ln_id. The shown column follows the application's UI
		/// language.
		/// </summary>
		private async Task FillLanguageList(OurLookUpEdit cmb)
		{
			var languageList = await this.GetLanguageList();
			cmb.Properties.DataSource = languageList;
			cmb.Properties.ValueMember = "ln_id";
			cmb.Properties.DisplayMember = AppClass.Instance.IsEnglish ? "ln_descEn" : "ln_descNl";
			cmb.AddLookUpColumnInfo(true);
			cmb.Properties.UseDropDownRowsAsMaxCount = true;
			// Language id 1 is preselected.
			cmb.EditValue = 1;
		}

		private async Task<List<RcLanguageModel>> GetLanguageList()
		{
			// Results are cached for the form's lifetime, and both bureau lookups share one
			// fetched list.
			if (this.languageList == null)
			{
				this.languageList = await this.connectRepo.GetLanguageList();
			}
			return this.languageList;
		}

		/// <summary>
		/// Same caching as GetLanguageList. After the first fetch, changes on the server are not
		/// seen until the form is reopened.
		/// </summary>
		private async Task<List<BureauModel>> GetBureauList()
		{
			if (this.BureauList == null)
			{
				this.BureauList = await this.bureauRepo.GetList();
			}
			return this.BureauList;
		}

		/// <summary>
		/// Binds by bu_uid, so EditValue holds the bureau uid as a string. psbInvite_Click and
		/// psbConnectFromBureau_Click depend on that.
		/// </summary>
		private async Task FillBureauList(OurLookUpEdit cmb)
		{
			var bureauList = await this.GetBureauList();
			cmb.Properties.DataSource = bureauList;
			cmb.Properties.ValueMember = "bu_uid";
			cmb.Properties.DisplayMember = "bu_naam";
			cmb.AddLookUpColumnInfo(true);
			cmb.Properties.UseDropDownRowsAsMaxCount = true;

			// With exactly one bureau it is preselected, so the user does not have to pick it.
			if (bureauList.Count == 1)
			{
				cmb.EditValue = bureauList[0].bu_uid;
			}
		}

		/// <summary>
		/// Copies the remote client's fields into the connected tab. If the repository returns
		/// null, the fields keep whatever they held before.
		/// </summary>
		private async Task GetRcUzkData(string ub_uid)
		{
			RcUzkModel rcUzk = await this.connectRepo.GetRcUzkByUzkBureau(ub_uid);
			if (rcUzk != null)
			{
				this.sleRcUzk_Voorl.Text = rcUzk.uk_voorl;
				this.sleRcUzk_Tussen.Text = rcUzk.uk_tussen;
				this.sleRcUzk_Achternaam.Text = rcUzk.uk_achternaam;
				this.sleRcUzk_Roepnaam.Text = rcUzk.uk_roepnaam;
				this.sleRcUzk_Email.Text = rcUzk.uk_email;
				this.sleRcUzk_Language.Text = AppClass.Instance.IsEnglish ? rcUzk.ln_descEn : rcUzk.ln_descNl;
			}
		}

		/// <summary>
		/// Handles only INSERT and UPDATE notifications and ignores other actions. Both paths show
		/// imgNew for a few seconds through an awaited delay, so notifications that overlap share
		/// that one indicator.
		/// </summary>
		private async void HandleMessageNotification(RcMessageNotification notifymodel)
		{
			if (notifymodel.Action == RcMessageNotificationAction.INSERT)
			{
				// Only notifications for the link this window shows are handled; with no client
				// loaded the comparison is against null.
				if (this.Uzk?.uk_ub_uid == notifymodel.ub_uid)
				{
					// grvMain phisically last visible record?
					bool lookingAtBottom = true;
					// With an empty grid, lookingAtBottom stays true, so the first message that
					// arrives is scrolled into view.
					if (grvMain.DataRowCount > 0)
						lookingAtBottom = grvMain.IsRowVisible(grvMain.DataRowCount - 1) == RowVisibleState.Visible;

					// A message sent from this window always scrolls to the bottom and does not
					// flash the new-message dot.
					bool sentFromHere = this.messagesSentFromHereList.Contains(notifymodel.me_uid);
					if (!sentFromHere) this.imgNew.Visible = true;
					// The new message is not built from the notification. The whole list is
					// fetched again and merged.
					await this.GetData();
					// The window scrolls to the bottom only if the user was already there or sent
					// the message, so reading older messages is not interrupted.
					if (sentFromHere || lookingAtBottom)
					{
						// MoveLast focuses the newest row, because GetData sorts by send date.
						this.grvMain.MoveLast();
					}
					// Light up green dot for a few seconds
					if (!sentFromHere)
					{
						// New messages keep the dot for 4 seconds, and read receipts for 3
						// seconds.
						await Task.Delay(4000);
						this.imgNew.Visible = false;
					}
				}
			}
			else if (notifymodel.Action == RcMessageNotificationAction.UPDATE)    // Read by UZK
			{
				if (this.Uzk?.uk_ub_uid == notifymodel.ub_uid)
				{
					// A read receipt only updates the local copy, and a message that is not in
					// mainList is ignored.
					UzkMessageModel model = this.mainList.SingleOrDefault(m => m.um_uid == notifymodel.me_uid);
					if (model != null)
					{
						// Light up green dot for a few seconds
						this.imgNew.Visible = true;
						// um_read selects the eye or eye-slash icon that is drawn on bureau
						// standard messages.
						model.um_read = true;
						// RefreshDataSource makes the grid redraw, so the changed read icon
						// appears.
						this.grdMain.RefreshDataSource();
						await Task.Delay(3000);
						this.imgNew.Visible = false;
					}
				}
			}
		}

		/// <summary>
		/// Notifications are matched by client id, not by link uid. This form also receives the
		/// notification that its own HandleMessages and UnHandleMessages calls cause, and that is
		/// how its grid gets updated.
		/// </summary>
		private async void HandleMessagesHandledModel(MessagesHandledModel handledModel)
		{
			// Notifications for other clients are ignored. With a HandlerId the messages are
			// marked handled, and without one they are unmarked.
			if (handledModel.UzkId == this.Uk_id)
			{
				if (handledModel.HandlerId.HasValue)
				{
					// Ids that are not loaded in mainList are skipped in the handled branch.
					foreach (int um_id in handledModel.MessageIds)
					{
						UzkMessageModel msg = mainList.SingleOrDefault(m => m.um_id == um_id);
						if (msg != null)
						{
							msg.um_us_idHandler = handledModel.HandlerId;
							msg.us_naamHandler = handledModel.HandlerName;
							msg.us_afkortHandler = handledModel.HandlerShortName;
							msg.um_handleDate = handledModel.Date;
						}
					}
					// Invalidate repaints the rows, so CustomDrawCell shows the green check and
					// the handler's abbreviation.
					this.grdMain.Invalidate();
				}
				else
				{
					bool foundOneAtLeast = false;
					foreach (int um_id in handledModel.MessageIds)
					{
						UzkMessageModel msg = mainList.SingleOrDefault(m => m.um_id == um_id);
						if (msg != null)
						{
							foundOneAtLeast = true;
							msg.um_us_idHandler = null;
							msg.us_naamHandler = string.Empty;
							msg.us_afkortHandler = string.Empty;
							msg.um_handleDate = null;
						}
					}
					// If none of the unhandled ids are loaded here, the whole list is reloaded
					// from the server.
					if (foundOneAtLeast) this.grdMain.Invalidate();
					else await this.GetData();
				}
			}
		}

		#region appFormBase2

		/// <summary>
		/// mainList is bound before GetData runs, so the first merge fills the object the grid
		/// already shows.
		/// </summary>
		private async Task FormChat_OurBeforeShow(object sender, EventArgs e)
		{
			grdMain.RegisterForRefreshMessage("SMS");

			this.grdMain.DataSource = this.mainList;
			await this.GetData();
		}

		/// <summary>
		/// Fetches all messages of this client by Uk_id, rewrites the system event texts, and
		/// merges the result into mainList.
		/// </summary>
		private async Task GetData()
		{
			UzkMessageGetListCrit crit = new UzkMessageGetListCrit
			{
				Uk_id = this.Uk_id
			};
			// Messages are sorted by send date, so the last row is the newest and MoveLast scrolls
			// to it.
			List<UzkMessageModel> newList = (await connectRepo.GetUzkMessageList(crit)).OrderBy(m => m.um_senddate).ToList();
			// System event types 100, 101, 110, 111 and 120 get a localized caption. The server
			// text, if any, is kept in brackets, except for 101, where it is dropped.
			foreach (UzkMessageModel msg in newList.Where(m => m.um_mt_id == 100 || m.um_mt_id == 101 || m.um_mt_id == 110 || m.um_mt_id == 111 || m.um_mt_id == 120))
			{
				if (msg.um_mt_id == 100) msg.um_text = $"{DallanoStrings.FormConnect_UitnodigVerstuurd} ({msg.um_text})";
				else if (msg.um_mt_id == 101) msg.um_text = $"{DallanoStrings.FormConnect_UitnodigCancelled}";
				else if (msg.um_mt_id == 110) msg.um_text = $"{DallanoStrings.FormConnect_UitnodigGeacc} ({msg.um_text})";
				else if (msg.um_mt_id == 111) msg.um_text = $"{DallanoStrings.FormConnect_VerbondenViaId} ({msg.um_text})";
				else if (msg.um_mt_id == 120) msg.um_text = $"{DallanoStrings.FormConnect_VerbindingVerbroken} ({msg.um_text})";
			}
			// The list is merged into the existing mainList, so the grid keeps the same data
			// source object that was bound in OurBeforeShow.
			grdMain.RefreshFromNewList<UzkMessageModel>(this.grvMain, mainList, newList);
		}

		#endregion appFormBase2

		#region GridView

		/// <summary>
		/// Draws each message itself: the bubble, the wrapped text, a paperclip for attachments,
		/// and a footer with the date and name or signs. um_uk_id must already hold the text width
		/// from CalcRowHeight.
		/// </summary>
		private void grvMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			UzkMessageModel model = this.grvMain.GetRow(e.RowHandle) as UzkMessageModel;
			// Bureau messages sit on the right and all others on the left.
			ContentAlignment bubbleAlignment = GetAlignment(model);
			// The bottom extraRowHeight pixels of the row are kept out of the bubble so that the
			// date and name footer fits underneath it.
			Rectangle cellBounds = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height - this.extraRowHeight);
			int minimalWidth;
			// um_uk_id holds the text width measured in CalcRowHeight. A bureau message gets at
			// least 300 px and a client message at least 120 px, so a short text still gets a
			// readable bubble.
			if (model.um_sender == 1) minimalWidth = model.um_uk_id > this.minimalBubbleWidthBureau ? model.um_uk_id : this.minimalBubbleWidthBureau;
			else minimalWidth = model.um_uk_id > this.minimalBubbleWidthUzk ? model.um_uk_id : this.minimalBubbleWidthUzk;
			// Padding is added on both sides. For example, a measured 90 px client text becomes
			// max(90, 120) + 2 * 10 = 140 px.
			minimalWidth += 2 * this.bubblePadding;
			Rectangle bubbleBounds = GetBubbleRect(cellBounds, bubbleAlignment, minimalWidth);
			// Rows whose sender is neither 1 nor 2 get no bubble and no text. They get only a
			// footer if the sender matches one of the two enum branches below.
			if (model.um_sender == 1 || model.um_sender == 2)     // alleen message
			{
				if (model.um_mt_id == (int)MessageTypeEnum.Standard || model.um_mt_id == (int)MessageTypeEnum.DallanoOpmerk)
				{
					// Sender 1 gets a filled green bubble and sender 2 a silver outline. For
					// events, the outline is orange for invite sent or canceled, green for
					// accepted or manual connect, and red for a deleted connection.
					if (model.um_sender == 1) e.Graphics.FillRectangle(Brushes.LightGreen, bubbleBounds);
					else e.Graphics.DrawRectangle(Pens.Silver, bubbleBounds);
				}
				else if (model.um_mt_id == (int)MessageTypeEnum.InviteSent) e.Graphics.DrawRectangle(Pens.Orange, bubbleBounds);
				else if (model.um_mt_id == (int)MessageTypeEnum.InviteCanceled) e.Graphics.DrawRectangle(Pens.Orange, bubbleBounds);
				else if (model.um_mt_id == (int)MessageTypeEnum.InviteAccepted) e.Graphics.DrawRectangle(Pens.Green, bubbleBounds);
				else if (model.um_mt_id == (int)MessageTypeEnum.ManualConnect) e.Graphics.DrawRectangle(Pens.Green, bubbleBounds);
				else if (model.um_mt_id == (int)MessageTypeEnum.ConnectionDeleted) e.Graphics.DrawRectangle(Pens.Red, bubbleBounds);
			}

			if (model.um_sender == 1 || model.um_sender == 2)     // alleen message
			{
				if (model.um_mt_id == (int)MessageTypeEnum.Standard || model.um_mt_id == (int)MessageTypeEnum.DallanoOpmerk)
				{
					e.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
					e.Appearance.Options.UseTextOptions = true;
					// Standard and remark messages draw the grid's display text. When attachments
					// exist the text rectangle is shorter.
					e.Appearance.DrawString(e.Cache, e.DisplayText, this.GetMessageTextRect(bubbleBounds, model.documents.IsNullOrEmpty() == false));
				}
				else if (model.um_mt_id == (int)MessageTypeEnum.InviteSent || model.um_mt_id == (int)MessageTypeEnum.InviteCanceled || model.um_mt_id == (int)MessageTypeEnum.InviteAccepted || model.um_mt_id == (int)MessageTypeEnum.ManualConnect || model.um_mt_id == (int)MessageTypeEnum.ConnectionDeleted)
				{
					e.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
					e.Appearance.Options.UseTextOptions = true;
					// For invite and connection events, the text is um_text, which GetData has
					// already rewritten into a readable line, instead of the cell display text.
					e.Appearance.DrawString(e.Cache, model.um_text, this.GetMessageTextRect(bubbleBounds, model.documents.IsNullOrEmpty() == false));
				}
			}
			if (!model.documents.IsNullOrEmpty())
			{
				// The paperclip goes inside the bubble padding. Near and Far alignment put it in
				// the bottom-left corner, inside the strip that GetMessageTextRect keeps free.
				Rectangle iconRect = System.Drawing.Rectangle.Inflate(bubbleBounds, -bubblePadding, -bubblePadding);
				StringFormat iconFormat = new StringFormat
				{
					Alignment = StringAlignment.Near,
					LineAlignment = StringAlignment.Far
				};
				Font iconFont = new Font(AppClass.Instance.FontAwesomeLight, 12);
				e.Graphics.DrawString(FontAwesomeIcons.PAPERCLIP, iconFont, Brushes.Black, iconRect, iconFormat);
			}
			// The footer starts at the bubble's top and reaches almost to the row's bottom, so
			// far-aligned footer text lands below the bubble in the reserved strip.
			Rectangle footerBounds = new Rectangle(bubbleBounds.X, bubbleBounds.Y, bubbleBounds.Width, e.Bounds.Height - 8);
			DateTime date = model.um_senddate;
			string dateTimeString;
			// A message from today shows only the time, such as 09:05. An older one shows the
			// date, two spaces and the time.
			if (date.Date == DateTime.Now.Date) dateTimeString = date.ToString("HH:mm");
			else dateTimeString = date.ToString("dd-MM-yyyy  HH:mm");

			// Client messages get a right-aligned date. Standard and remark messages also get a
			// handled sign next to the bubble.
			if (model.um_sender == (int)MessageSenderEnum.Dallano)
			{
				// The cell's font is swapped to italic for the footer and put back at the end of
				// this branch; skipping the restore would leave later cells italic.
				Font boldItalicFont = e.Appearance.Font;
				e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
				StringFormatInfo footerInfo = new StringFormatInfo(new StringFormat
				{
					Alignment = StringAlignment.Far,
					LineAlignment = StringAlignment.Far
				});
				e.Appearance.DrawString(e.Cache, dateTimeString, footerBounds, footerInfo);
				if (model.um_mt_id == (int)MessageTypeEnum.Standard || model.um_mt_id == (int)MessageTypeEnum.DallanoOpmerk)
				{
					bool handled = model.um_handleDate.HasValue;
					// The handled sign is placed just right of the bubble, in the space left by
					// the 80% width limit.
					PointF signPoint = new PointF(footerBounds.X + footerBounds.Width + 4, footerBounds.Y + 12);
					StringFormat signFormat = new StringFormat(new StringFormat
					{
						Alignment = StringAlignment.Near,
						LineAlignment = StringAlignment.Center
					});
					Font footerIconFont = new Font(AppClass.Instance.FontAwesomeSolid, 12);
					if (handled) e.Graphics.DrawString(FontAwesomeIcons.CHECK, footerIconFont, Brushes.Green, signPoint, signFormat);
					else
					{
						e.Graphics.DrawString(FontAwesomeIcons.CIRCLE, footerIconFont, this.DallanoBlueBrush, signPoint, signFormat);
					}
					if (handled)
					{
						// The handler's abbreviation sits in a 50 by 12 box, 22 px right of the
						// sign and raised 8 px.
						Rectangle nameRect = new Rectangle((int)signPoint.X + 22, (int)signPoint.Y - 8, 50, 12);
						e.Appearance.DrawString(e.Cache, model.us_afkortHandler, nameRect);
					}
				}
				e.Appearance.Font = boldItalicFont;
			}
			else if (model.um_sender == (int)MessageSenderEnum.Bureau)
			{
				Font boldItalicFont = e.Appearance.Font;
				e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
				StringFormatInfo footerInfo = new StringFormatInfo(new StringFormat
				{
					Alignment = StringAlignment.Near,
					LineAlignment = StringAlignment.Far
				});
				e.Appearance.DrawString(e.Cache, model.um_bureauUserName, footerBounds, footerInfo);
				Rectangle dateBounds = footerBounds;
				// readSignWidth is kept free at the right so the date does not overlap the
				// read/unread eye icon drawn far-right.
				dateBounds.Width -= this.readSignWidth;
				StringFormatInfo stringFormatInfo = new StringFormatInfo(new StringFormat
				{
					Alignment = StringAlignment.Far,
					LineAlignment = StringAlignment.Far
				});
				e.Appearance.DrawString(e.Cache, dateTimeString, dateBounds, stringFormatInfo);
				// The read eye is drawn only for standard messages, not for remarks or events.
				if (model.um_mt_id == (int)MessageTypeEnum.Standard)
				{
					StringFormat signFormat = new StringFormat(new StringFormat
					{
						Alignment = StringAlignment.Far,
						LineAlignment = StringAlignment.Far
					});
					Font signFont = new Font(AppClass.Instance.FontAwesomeLight, 12);
					Rectangle signRect = footerBounds;
					// The icon's rectangle is 4 px taller than the footer, so the far-aligned icon
					// sits slightly below the date line.
					signRect.Height += 4;
					e.Graphics.DrawString(model.um_read ? FontAwesomeIcons.EYE : FontAwesomeIcons.EYE_SLASH, signFont, Brushes.Black, signRect, signFormat);
				}
				e.Appearance.Font = boldItalicFont;
			}
			// Handled stops the grid's own text drawing, which would otherwise paint the raw
			// um_text over the bubble.
			e.Handled = true;
		}

		/// <summary>
		/// Bureau messages align right and every other sender aligns left. CustomDrawCell and
		/// CalcRowHeight both use this, so the sides always match.
		/// </summary>
		private static ContentAlignment GetAlignment(UzkMessageModel model)
		{
			return model.um_sender == (int)MessageSenderEnum.Bureau ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
		}

		/// <summary>
		/// Returns the bubble placed in the cell. Convert.ToInt32 rounds the 80% cap, so a 501 px
		/// cell gives 400.8, which becomes 401.
		/// </summary>
		private Rectangle GetBubbleRect(Rectangle cellRect, ContentAlignment alignment, int width)
		{
			int maximumWidth = Convert.ToInt32(cellRect.Width * 0.8);
			// The bubble never exceeds 80% of the cell, and width 0 means "use the maximum". For
			// example, in a 500 px cell a request for 520 is cut to 400.
			if (width == 0 || maximumWidth < width) width = maximumWidth;
			// The bubble is only cellVerticalPadding shorter than the cell, but it is arranged
			// inside a cell that is inflated by that padding on both sides.
			Size bubbleSize = new Size(width, cellRect.Height - this.cellVerticalPadding);
			Rectangle cellRectangleWithPadding = Rectangle.Inflate(cellRect, -this.cellHorizontalPadding, -this.cellVerticalPadding);
			// PlacementHelper.Arrange places the bubble against the padded cell's left or right
			// edge and centers it vertically, because both alignments used are Middle ones.
			return PlacementHelper.Arrange(bubbleSize, cellRectangleWithPadding, alignment);
		}

		/// <summary>
		/// Example: a 140 by 80 bubble with attachments loses 20 px of height, giving 140 by 60,
		/// and the 10 px inset on each side leaves 120 by 40 for text.
		/// </summary>
		private Rectangle GetMessageTextRect(Rectangle bubbleRect, bool hasDocuments)
		{
			Rectangle textRect = new Rectangle(bubbleRect.X, bubbleRect.Y, bubbleRect.Width, bubbleRect.Height);
			// With attachments, the bottom documentRowHeight pixels stay free for the paperclip
			// icon, which is drawn bottom-left in the bubble.
			if (hasDocuments) textRect.Height = textRect.Height - this.documentRowHeight;
			int hPadding = this.bubblePadding;
			int vPadding = this.bubblePadding;
			return Rectangle.Inflate(textRect, -hPadding, -vPadding);
		}

		/// <summary>
		/// Sets each row's height from its wrapped text. Example: a 500 px column gives a 400 px
		/// bubble, and after removing 10 px on each side the text wraps at 380 px.
		/// </summary>
		private void grvMain_CalcRowHeight(object sender, RowHeightEventArgs e)
		{
			GridView view = sender as GridView;
			// The graphics cache is used only for measuring and is disposed by the using block.
			using (DevExpress.Utils.Drawing.GraphicsCache grDevExCache = this.grvMain.GridControl.CreateGraphicsCache())
			{
				UzkMessageModel model = this.grvMain.GetRow(e.RowHandle) as UzkMessageModel;
				ContentAlignment alignment = GetAlignment(model);
				WordWrap wrapMemory = view.PaintAppearance.Row.TextOptions.WordWrap;
				bool useTextOptions = view.PaintAppearance.Row.Options.UseTextOptions;
				// Width 0 makes GetBubbleRect use the full 80% width, so the text is wrapped at
				// the widest bubble it could ever get, not at its own width.
				Rectangle bubbleRect = GetBubbleRect(new Rectangle(0, 0, this.colChat.VisibleWidth, e.RowHeight), alignment, 0);
				view.PaintAppearance.Row.TextOptions.WordWrap = WordWrap.Wrap;
				view.PaintAppearance.Row.Options.UseTextOptions = true;
				// The row's wrap settings are switched on only for this measurement and are
				// restored afterwards, so the shared PaintAppearance of the view is left as it
				// was.
				SizeF textSize = view.PaintAppearance.Row.CalcTextSize(grDevExCache, model.um_text, Convert.ToInt32(GetMessageTextRect(bubbleRect, false).Width));

				int heightInt = Convert.ToInt32(textSize.Height);
				int widthInt = Convert.ToInt32(textSize.Width);
				// The measured text width is kept in um_uk_id so that CustomDrawCell can read it
				// back as the bubble's minimum width; CalcRowHeight must therefore run before a
				// row is drawn, and anything else that reads um_uk_id on a displayed row sees this
				// pixel width.
				model.um_uk_id = widthInt;
				// The height is the text plus the footer strip, the vertical cell padding on both
				// sides, the bubble padding on both sides, and one document row if there are
				// attachments. For example, 34 px of text with attachments gives 34 + 16 + 20 + 20
				// + 20 = 110.
				e.RowHeight = heightInt + this.extraRowHeight + this.cellVerticalPadding * 2 + this.bubblePadding * 2 + (model.documents.IsNullOrEmpty() ? 0 : this.documentRowHeight);

				view.PaintAppearance.Row.TextOptions.WordWrap = wrapMemory;
				view.PaintAppearance.Row.Options.UseTextOptions = useTextOptions;
			}
		}

		#endregion GridView

		#region psb
		/// <summary>
		/// Sends only non-blank text when a client is loaded. The message is not added to mainList
		/// here; it appears when GetData runs, such as after the insert notification.
		/// </summary>
		private async void psbSend_Click(object sender, EventArgs e)
		{
			bool proceed = this.sleMessage.Text.IsNotNullOrWhiteSpace() && this.Uzk != null;
			if (proceed)
			{
				UzkMessageModel msg = new UzkMessageModel
				{
					um_uid = Guid.NewGuid().ToString(),
					um_uk_id = this.Uzk.uk_id,
					um_mt_id = (int)MessageTypeEnum.Standard,
					um_text = this.sleMessage.Text,
					um_sender = (int)MessageSenderEnum.Bureau,
					um_ub_uid = this.Uzk.uk_ub_uid,
					um_bureauUserId = AppClass.Instance.UserId,
					um_bureauUserName = AppClass.Instance.UserNaam,
				};
				// The uid is recorded before the insert, because the insert notification can
				// arrive before the await returns.
				this.messagesSentFromHereList.Add(msg.um_uid);
				await this.connectRepo.InsertUzkMessage(msg);
				// The box is cleared only after the insert has been awaited. If the insert throws,
				// the typed text stays.
				this.sleMessage.Text = "";
			}
		}

		/// <summary>
		/// Both the refresh button and the grid's refresh event reload the whole list through
		/// GetData.
		/// </summary>
		private async void psbRefresh_Click(object sender, EventArgs e)
		{
			await this.GetData();
		}

		private async void grdMain_OurDataRefresh(object sender, EventArgs e)
		{
			await this.GetData();
		}

		/// <summary>
		/// Exports the grid to a workbook whose name is made unique in the user's temporary folder.
		/// </summary>
		private void psbExport_Click(object sender, EventArgs e)
		{
			string xlsFile = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, LibClass.Instance.AppName + ".xlsx");
			this.grdMain.OurExportToExcel(false, OF.AddSlash(LibClass.Instance.TempPathUser) + xlsFile, true, "");
		}

		/// <summary>
		/// Runs after the form is shown, so the newest message is in view from the start.
		/// </summary>
		private void FormChat_OurAfterShow(object sender, EventArgs e)
		{
			this.grvMain.MoveLast();
		}

		/// <summary>
		/// Deletes the link after the permission check and a confirmation. It does nothing when no
		/// link uid exists.
		/// </summary>
		private async void psbDeleteUzkBureau_Click(object sender, EventArgs e)
		{
			// The permission is checked again here, besides hiding the button, and the dialog
			// defaults to No.
			if (new UserPerm().GetItem("RC_UB_DELETE").Enabled)
			{
				if (this.Uzk.uk_ub_uid.IsNotNullOrWhiteSpace())
				{
					if (WelveVio.OF.YesNoWarningBox(this.psbDeleteUzkBureau.Text, DallanoStrings.FormConnect_VerbindingVerbrekenDoorgaan, false))   // nee standaard
					{
						UzkBureauDeleteModel deleteModel = new UzkBureauDeleteModel
						{
							ub_uid = this.Uzk.uk_ub_uid,
							sender = MessageSenderEnum.Bureau,
							bureauUserId = AppClass.Instance.UserId,
							bureauUserName = AppClass.Instance.UserNaam
						};
						// On success the status area and messages are reloaded before the
						// confirmation box is shown. On failure only a message box appears.
						bool isDeleted = await this.connectRepo.DeleteUzkBureau(deleteModel);
						if (isDeleted)
						{
							await this.SetAllControls();
							await this.GetData();
							OF.InfoBox(this.psbDeleteUzkBureau.Text, DallanoStrings.FormConnect_VerbindingVerbrekenGelukt);
						}
						else OF.InfoBox(this.psbDeleteUzkBureau.Text, DallanoStrings.FormConnect_VerbindingVerbrekenMislukt);
					}
				}
			}
		}

		/// <summary>
		/// Checks run in order and each one can stop the rest: an email address must exist, an
		/// earlier invite must be confirmed again, and a bureau must be chosen.
		/// </summary>
		private async void psbInvite_Click(object sender, EventArgs e)
		{
			bool proceed = true;
			if (Uzk.uk_email.IsNullOrWhiteSpace())
			{
				proceed = false;
				OF.InfoBox(this.psbInvite.Text, DallanoStrings.FormConnect_GeenEmailVoorUitnodig);
			}
			if (proceed && Uzk.uk_rcinvitecode.IsNotNullOrWhiteSpace())
			{
				proceed = OF.YesNoBox(this.psbInvite.Text, DallanoStrings.FormConnect_EerderUitgenodigdOpnieuw, true);   // Ja standaard
			}
			if (proceed && this.cmbInviteBureau.EditValue == null)
			{
				proceed = false;
				OF.InfoBox(this.psbInvite.Text, DallanoStrings.FormConnect_GeenBureauSelect);
			}
			if (proceed)
			{
				// An EditValue that is not a string, or is blank, ends the click with no message.
				if (this.cmbInviteBureau.EditValue is string bu_uid)
				{
					if (bu_uid.IsNotNullOrWhiteSpace())
					{
						RcLanguageModel language = this.cmbLanguage.GetSelectedDataRow() as RcLanguageModel;
						// With no language row selected, LanguageCode is sent as null.
						string langCode = language?.ln_code;
						RcInviteModel model = new RcInviteModel
						{
							Uk_id = this.Uzk.uk_id,
							Bu_uid = bu_uid,
							BureauUserId = AppClass.Instance.UserId,
							BureauUserName = AppClass.Instance.UserNaam,
							LanguageCode = langCode
						};
						RcInviteResultModel resultModel = await this.connectRepo.Invite(model);
						// Result 0 means the invite was sent and 20 means the client is already
						// connected. Any other code is shown to the user.
						if (resultModel.ResultCode == 0)
						{
							await this.SetAllControls();
							await this.GetData();
							OF.TaskbarNotifier(this.psbInvite.Text, string.Format(DallanoStrings.FormConnect_UitnodigMailVerstuurdNaar_0, this.Uzk.uk_email), 5000);
						}
						else if (resultModel.ResultCode == 20)
						{
							OF.InfoBox(this.psbInvite.Text, DallanoStrings.FormConnect_AlVerbonden);
							// When the client is already connected, the status is reloaded but the
							// message list is not.
							await this.SetAllControls();
						}
						else OF.InfoBox(this.psbInvite.Text, DallanoStrings.FormConnect_UitnodigNietGeluktFoutcode + " " + resultModel.ResultCode.ToString());
					}
				}
			}
		}

		private async void btnMessageToUzkOpmerk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			await this.MessageToUzkOpmerk();
		}

		/// <summary>
		/// Opens the remark editor prefilled with the text of the selected messages. Nothing opens
		/// when the selection yields blank text or the user declines the cut.
		/// </summary>
		private async Task MessageToUzkOpmerk()
		{
			bool proceed = true;
			string msgText = this.GetMessageText();
			if (msgText.IsNullOrWhiteSpace()) proceed = false;
			if (proceed)
			{
				// Texts longer than 5000 characters are only passed on if the user agrees to cut
				// them to the first 5000.
				if (msgText.Length > 5000)
				{
					// The question shows the full original length, for example 6200, before any
					// cut is made.
					string ms = string.Format(DallanoStrings.FormConnect_Groote_0_TekensDoorgaan, msgText.Length);
					if (OF.YesNoBox(this.psbMessageToUzkOpmerk.Text, ms, false))
					{
						msgText = msgText.Left(5000);
					}
					else proceed = false;
				}
			}
			if (proceed)
			{
				FormUzkOpmerkEdit newForm = new FormUzkOpmerkEdit();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
				newForm.MainId = -1;
				newForm.uo_uk_id = this.Uzk.uk_id;
				newForm.PrefillMemoText = msgText;
				await newForm.Show();
			}
		}

		/// <summary>
		/// Builds text from the selected messages, each as the date, an optional bracketed name, a
		/// colon and a line break, then the text. An empty selection returns an empty string.
		/// </summary>
		private string GetMessageText()
		{
			var selectedList = this.grdMain.GetSelectedObjects<UzkMessageModel>(this.grvMain);
			StringBuilder text = new StringBuilder();
			// Messages are joined in send order and separated by a blank line, and only bureau
			// messages get the sender name in brackets.
			foreach (UzkMessageModel model in selectedList.OrderBy(m => m.um_senddate))
			{
				if (selectedList.First() != model)
				{
					text.AppendLine();
					text.AppendLine();
				}
				text.Append(model.um_senddate.ToString("dd-MM-yyyy  HH:mm"));
				if (model.um_sender == 1)
				{
					text.Append($" [{model.um_bureauUserName}]");
				}
				text.AppendLine(":");
				text.Append(model.um_text);
			}
			string content = text.ToString();
			return content;
		}

		private async void psbMessageToUzkOpmerk_Click(object sender, EventArgs e)
		{
			await this.MessageToUzkOpmerk();
		}

		/// <summary>
		/// Copies the selected messages' text to the clipboard. Nothing happens when the selection
		/// yields blank text.
		/// </summary>
		private void psbClipboard_Click(object sender, EventArgs e)
		{
			string content = this.GetMessageText();
			if (content.IsNotNullOrWhiteSpace())
			{
				Clipboard.SetDataObject(content);
				// The notification shows at most 500 characters followed by an ellipsis, but the
				// clipboard gets the full text.
				string ms = content.Length > 500 ? content.Left(500) + "\n\n..." : content;
				OF.TaskbarNotifier(SoltaZaStrings.Klembord, SoltaZaStrings.OnderstaandInKlembordGeplaatst + ":\n\n" + ms);    // Klembord - Onderstaande tekst is in klembord geplaatst:
			}
		}

		private async void psbHandle_Click(object sender, EventArgs e)
		{
			await this.HandleMessages();
		}

		private async void psbUnhandle_Click(object sender, EventArgs e)
		{
			await this.UnHandleMessages();
		}

		/// <summary>
		/// Sends one request for all selected client messages not yet handled. The handler's id,
		/// name and abbreviation come from the current user.
		/// </summary>
		private async Task HandleMessages()
		{
			var selectedList = this.grdMain.GetSelectedObjects<UzkMessageModel>(this.grvMain);
			// Only client messages that are not handled yet are sent, so selecting bureau or
			// system messages does nothing.
			MessagesHandledModel handledModel = new MessagesHandledModel
			{
				MessageIds = selectedList.Where(m => m.um_sender == (int)MessageSenderEnum.Dallano && m.um_handleDate.HasValue == false).Select(m => m.um_id).ToList()
			};
			// The grid is not changed here. It updates when the MessagesHandledModel notification
			// comes back through HandleMessagesHandledModel.
			if (handledModel.MessageIds.IsNullOrEmpty() == false)
			{
				handledModel.UzkId = this.Uk_id;
				handledModel.HandlerId = AppClass.Instance.UserId;
				handledModel.HandlerName = AppClass.Instance.UserNaam;
				handledModel.HandlerShortName = AppClass.Instance.UserSet.us_afkort;
				await this.connectRepo.HandleUzkMessages(handledModel);
			}
		}

		/// <summary>
		/// Sends the already-handled client messages among the selection with no handler data.
		/// HandleMessagesHandledModel then clears them, or reloads if none are loaded.
		/// </summary>
		private async Task UnHandleMessages()
		{
			var selectedList = this.grdMain.GetSelectedObjects<UzkMessageModel>(this.grvMain);
			// Only client messages that are already handled are unmarked, and a null HandlerId
			// tells the receiver to clear the handler.
			MessagesHandledModel handledModel = new MessagesHandledModel
			{
				MessageIds = selectedList.Where(m => m.um_sender == (int)MessageSenderEnum.Dallano && m.um_handleDate.HasValue == true).Select(m => m.um_id).ToList()
			};
			if (handledModel.MessageIds.IsNullOrEmpty() == false)
			{
				handledModel.UzkId = this.Uk_id;
				handledModel.HandlerId = null;
				await this.connectRepo.HandleUzkMessages(handledModel);
			}
		}

		/// <summary>
		/// Only the G key is mapped here, and only to handling. Unhandling is available only
		/// through its button.
		/// </summary>
		private async void grdMain_KeyDown(object sender, KeyEventArgs e)
		{
			// The G key marks the selected messages as handled.
			if (e.KeyCode == Keys.G)
			{
				await this.HandleMessages();
			}
		}

		/// <summary>
		/// Opens the document menu at the mouse pointer. menuDocument_BeforePopup fills its header
		/// or cancels the popup.
		/// </summary>
		private void psbDocument_Click(object sender, EventArgs e)
		{
			this.menuDocument.ShowPopup(Control.MousePosition);
		}

		private void menuDocument_BeforePopup(object sender, CancelEventArgs e)
		{
			List<MessageDocumentModel> selDocList = this.GetSelectedDocuments();
			if (selDocList.IsNullOrEmpty() == false)
			{
				StringBuilder header = new StringBuilder();
				int shownMax = 5;
				header.AppendLine($"{DallanoStrings.FormConnect_GeselecteerdeDocumenten} ({selDocList.Count}):");
				header.AppendLine();
				// At most five document names are listed. For example, eight documents show five
				// names followed by "(+ 3)".
				if (selDocList.Count <= shownMax) header.Append(string.Join("\n", selDocList.Select(m => m.dc_name)));
				else
				{
					header.AppendLine(string.Join("\n", selDocList.Take(shownMax).Select(m => m.dc_name)));
					header.AppendLine($"(+ {selDocList.Count - shownMax})");
				}
				btnDocumentHeader.Caption = header.ToString();
			}
			else e.Cancel = true;
		}

		/// <summary>
		/// Flattens the attachments of all selected messages into one list. A message with three
		/// documents adds three entries, and nothing is deduplicated.
		/// </summary>
		private List<MessageDocumentModel> GetSelectedDocuments()
		{
			List<MessageDocumentModel> selDocList = this.grdMain.GetSelectedObjects<UzkMessageModel>(this.grvMain)
												   .Where(m => m.documents.IsNullOrEmpty() == false)    // assigned
												   .SelectMany(m => m.documents)
												   .ToList();
			return selDocList;
		}

		/// <summary>
		/// Downloads each selected document into the user temp folder under its plain file name and
		/// opens it. Unlike btnDocumentCopy_ItemClick, the name is not made unique.
		/// </summary>
		private async void btnDocumentOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			string tempDir = AppFunctions.CreateUserTempFolder();
			List<MessageDocumentModel> docList = this.GetSelectedDocuments();
			foreach (MessageDocumentModel doc in docList)
			{
				string fileName = GetDocumentFileName(tempDir, doc.dc_name);
				// Names that GetDocumentFileName rejects are skipped without a message.
				if (fileName == null) continue;
				string targetFile = Path.Combine(tempDir, fileName);
				string url = await this.connectRepo.GetDownloadUrl(doc.dc_uid);
				try
				{
					await DocHelpers.DownloadFile(targetFile, url, doc.dc_name);
				}
				finally { }
				// A document is opened only if the file exists after the download.
				if (File.Exists(targetFile)) OF.LaunchFile(targetFile);
			}
		}

		/// <summary>
		/// Downloads the selected documents, looks up the archive targets for this client, and
		/// hands the files to the archive helper with the window title as caption.
		/// </summary>
		private async void btnDocumentArchive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			bool proceed = true;
			ScanManBaseModel scanManBaseModel = null;
			List<string> sourceFileList = await this.DownloadSelectedFiles(AppFunctions.CreateUserTempFolder());
			if (sourceFileList.IsNullOrEmpty())
			{
				OF.InfoBox(this.btnDocumentArchive.Caption, DallanoStrings.FormSignRequestDownload_DownloadMislukt);  //  -  Kan documenten niet downloaden.
				proceed = false;
			}
			if (proceed)
			{
				List<ScanManBaseModel> scanModelListTarget = new List<ScanManBaseModel>();       // archive list
				List<int> idList = new List<int> { this.Uk_id };
				// The lookup takes a list of client ids, here a list holding only this client.
				scanModelListTarget.AddRange(await AppRoot.Get<IUzkRepo>().GetScanManUzkListByUzk(idList));
				if (scanModelListTarget.IsNullOrEmpty() == false)
				{
					// The first archive target found for this client is used, and with none
					// nothing is archived.
					scanManBaseModel = scanModelListTarget[0];
				}
				else proceed = false;
			}
			if (proceed) await ScanManGenericArchiefHelper.TransferFileListToArchive(sourceFileList, scanManBaseModel, this.Text, this.CurrentScreen);
		}

		/// <summary>
		/// Downloads every selected document into targetFolder while an hourglass cursor shows, and
		/// returns the paths of files that exist afterwards.
		/// </summary>
		private async Task<List<string>> DownloadSelectedFiles(string targetFolder)
		{
			List<string> downloadedFiles = new List<string>();

			List<MessageDocumentModel> docList = this.GetSelectedDocuments();
			if (docList.IsNullOrEmpty() == false)
			{
				using (new HourGlass())
				{
					foreach (MessageDocumentModel doc in docList)
					{
						string fileName = GetDocumentFileName(targetFolder, doc.dc_name);
						if (fileName == null) continue;
						string targetFile = Path.Combine(targetFolder, fileName);
						string url = await this.connectRepo.GetDownloadUrl(doc.dc_uid);
						await DocHelpers.DownloadFile(targetFile, url, doc.dc_name);
						// Only files that really exist after the download are returned. An empty
						// result makes the archive action stop with a message.
						if (File.Exists(targetFile)) downloadedFiles.Add(targetFile);
					}
				}
			}
			return downloadedFiles;
		}

		private static string GetDocumentFileName(string folder, string name)
		{
			// The name is reduced to its file part, and it is accepted only if the combined path
			// stays directly in the folder. Names that are empty, whitespace or resolve elsewhere
			// return null and are skipped.
			string fileName = Path.GetFileName(name ?? string.Empty);
			if (fileName.IsNullOrWhiteSpace()) return null;
			char[] separators = { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
			// Trailing separators are trimmed so that "T" and "T\" compare equal. The comparison
			// ignores case.
			string baseFolder = Path.GetFullPath(folder).TrimEnd(separators);
			string parent = Path.GetDirectoryName(Path.GetFullPath(Path.Combine(baseFolder, fileName)))?.TrimEnd(separators);
			return string.Equals(parent, baseFolder, StringComparison.OrdinalIgnoreCase) ? fileName : null;
		}

		/// <summary>
		/// Downloads the selected documents under unique names and puts them on the clipboard as a
		/// file drop list. The notification reports the count, which is 0 if nothing was
		/// downloaded.
		/// </summary>
		private async void btnDocumentCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			List<MessageDocumentModel> docList = this.GetSelectedDocuments();
			string tempDir = AppFunctions.CreateUserTempFolder();
			System.Collections.Specialized.StringCollection paths = new System.Collections.Specialized.StringCollection();
			try
			{
				foreach (MessageDocumentModel doc in docList)
				{
					string fileName = GetDocumentFileName(tempDir, doc.dc_name);
					if (fileName == null) continue;
					// A unique name is used so that two attachments with the same name do not
					// overwrite each other in the temporary folder.
					string targetFile = Path.Combine(tempDir, OF.GetUniqueFileName(tempDir, fileName));  // met uniciteit waarborg
					string url = await this.connectRepo.GetDownloadUrl(doc.dc_uid);

					await DocHelpers.DownloadFile(targetFile, url, doc.dc_name);
					if (File.Exists(targetFile)) paths.Add(targetFile);
				}
				// The clipboard is left unchanged when no file was downloaded.
				if (paths.Count > 0) Clipboard.SetFileDropList(paths);
				OF.TaskbarNotifier(SoltaZaStrings.Kopieren, $"{SoltaZaStrings.BestandenInKlembordGeplaatst}: {paths.Count}");
			}
			finally
			{

			}
		}

		/// <summary>
		/// Cancels the pending invite after confirmation. On success the status and messages are
		/// reloaded, and on failure nothing is shown.
		/// </summary>
		private async void psbInviteCancel_Click(object sender, EventArgs e)
		{
			bool proceed = true;
			// The confirmation is shown only while an invite code exists.
			if (proceed && Uzk.uk_rcinvitecode.IsNotNullOrWhiteSpace())
			{
				proceed = OF.YesNoBox(this.psbInviteCancel.Text, DallanoStrings.FormConnect_InviteCancelDoorgaan, true);   // Ja standaard
			}
			if (proceed)
			{
				RcInviteCancelModel model = new RcInviteCancelModel
				{
					Uk_id = this.Uzk.uk_id,
					BureauUserId = AppClass.Instance.UserId,
					BureauUserName = AppClass.Instance.UserNaam
				};
				bool success = await this.connectRepo.InviteCancel(model);
				if (success)
				{
					await this.SetAllControls();
					await this.GetData();
				}
			}
		}

		/// <summary>
		/// Links the client to a remote client id that the user types, for the chosen bureau. A
		/// bureau and a non-blank id are both required.
		/// </summary>
		private async void psbConnectFromBureau_Click(object sender, EventArgs e)
		{
			bool proceed = true;
			string rcUzkId = this.sleRcUzkId.Text;
			if (proceed && this.cmbConnectFromBureau.EditValue == null)
			{
				proceed = false;
				OF.InfoBox(this.psbConnectFromBureau.Text, DallanoStrings.FormConnect_GeenBureauSelect);
			}
			if (proceed && rcUzkId.IsNullOrWhiteSpace())
			{
				proceed = false;
				OF.InfoBox(this.psbConnectFromBureau.Text, DallanoStrings.FormConnect_IdNietIngevuld);
			}
			if (proceed)
			{
				if (this.cmbConnectFromBureau.EditValue is string bu_uid)
				{
					if (bu_uid.IsNotNullOrWhiteSpace())
					{
						ConnectByBureauModel model = new ConnectByBureauModel
						{
							UzkId = this.Uzk.uk_id,
							RcBureauId = bu_uid,
							RcUzkId = rcUzkId
						};
						// Result 0 reloads the status and messages, and any code other than 0 or
						// 10 is shown with its number.
						int resultCode = await this.connectRepo.ConnectByBureau(model);
						// Result 10 means the entered client id was not recognized.
						if (resultCode == 0)
						{
							await this.SetAllControls();
							await this.GetData();
						}
						else if (resultCode == 10)
						{
							OF.InfoBox(this.psbConnectFromBureau.Text, DallanoStrings.FormConnect_IdNietHerkend);
						}
						else
						{
							OF.InfoBox(this.psbConnectFromBureau.Text, DallanoStrings.FormConnect_KoppelNietGeluktFoutcode + " " + resultCode.ToString());
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies the stored invite link to the clipboard and shows it in a notification. Nothing
		/// happens when no link is stored.
		/// </summary>
		private void psbCopyInviteLink_Click(object sender, EventArgs e)
		{
			if (this.Uzk.uk_rcinviteurl.IsNotNullOrWhiteSpace())
			{
				Clipboard.SetText(this.Uzk.uk_rcinviteurl);
				OF.TaskbarNotifier("Klembord", this.Uzk.uk_rcinviteurl);
			}
		}
		#endregion psb

		/// <summary>
		/// Besides disposing the components, this unregisters both messenger handlers, so a closed
		/// window no longer reacts to notifications.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
				Messenger.Default.Unregister(this);
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Holds barManager and menuDocument, which are created with it, so they are disposed
		/// together in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private WelveVio.OurButton psbSend;
		private WelveVio.OurXtraGrid grdMain;
		/// <summary>
		/// The only grid view. It has one column, no headers or grid lines, rows that cannot be
		/// edited, and multiple selection, which the handle, copy and document actions rely on.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
		/// <summary>
		/// Bound to um_text. Its VisibleWidth sets the wrap width that CalcRowHeight measures
		/// against.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colChat;
		private WelveVio.OurMemoEdit sleMessage;
		private DevExpress.XtraEditors.LabelControl lblChatUzkNaam;
		private DevExpress.XtraEditors.LabelControl lblChatBureauNaam;
		/// <summary>
		/// The new-activity indicator that HandleMessageNotification shows for a few seconds.
		/// </summary>
		private DevExpress.XtraEditors.SvgImageBox imgNew;
		private DevExpress.XtraTab.XtraTabControl tabControl;
		private DevExpress.XtraTab.XtraTabPage tabChat;
		private DevExpress.XtraTab.XtraTabPage tabStatus_NotConnected;
		private DevExpress.XtraEditors.LabelControl lblConnectStatus;
		private DevExpress.XtraTab.XtraTabPage tabStatus_Connected;
		private WelveVio.OurLookUpEdit cmbInviteBureau;
		private DevExpress.XtraEditors.LabelControl lblInviteEmail;
		private WelveVio.OurButton psbDeleteUzkBureau;
		private WelveVio.OurTextEdit sleRcUzk_Achternaam;
		private WelveVio.OurTextEdit sleRcUzk_Tussen;
		private WelveVio.OurTextEdit sleRcUzk_Email;
		private WelveVio.OurTextEdit sleRcUzk_Roepnaam;
		private WelveVio.OurTextEdit sleRcUzk_Voorl;
		private WelveVio.OurTextEdit sleConnectedBureauNaam;
		/// <summary>
		/// Shows the connected, invited or not-connected state that SetAllControls sets.
		/// </summary>
		private CtrlConnectStatus ctrlConnectStatus;
		private DevExpress.XtraEditors.PanelControl panelNewMsg;
		private WelveVio.OurButton psbRefresh;
		/// <summary>
		/// Popup with a header and the open, copy and archive items, all working on the selected
		/// messages' documents.
		/// </summary>
		private DevExpress.XtraBars.PopupMenu menuDocument;
		private DevExpress.XtraBars.BarButtonItem btnDocumentOpen;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private WelveVio.OurButton psbMessageToUzkOpmerk;
		private WelveVio.OurButton psbClipboard;
		private WelveVio.OurButton psbHandle;
		private WelveVio.OurButton psbUnhandle;
		private WelveVio.OurButton psbDocument;
		private DevExpress.XtraBars.BarButtonItem btnDocumentCopy;
		private DevExpress.XtraBars.BarButtonItem btnDocumentArchive;
		private DevExpress.XtraBars.BarHeaderItem btnDocumentHeader;
		private WelveVio.OurLookUpEdit cmbLanguage;
		private WelveVio.OurTextEdit sleRcUzk_Language;
		private WelveVio.OurButton psbInvite;
		private WelveVio.OurButton psbInviteCancel;
		/// <summary>
		/// The invite group and the currently-invited group share one position. SetAllControls
		/// moves the second onto the first and shows only one of them.
		/// </summary>
		private DevExpress.XtraEditors.GroupControl grpInvite;
		private DevExpress.XtraEditors.GroupControl grpCurrentlyInvited;
		private WelveVio.OurButton psbConnectFromBureau;
		private WelveVio.OurLookUpEdit cmbConnectFromBureau;
		private WelveVio.OurTextEdit sleRcUzkId;
		private DevExpress.XtraEditors.GroupControl grpConnectFromBureau;
		private WelveVio.OurButton psbCopyInviteLink;

		/// <summary>
		/// Builds and lays out the controls, taking most sizes and texts from resources, and wires
		/// every event handler, including Load, OurBeforeShow and OurAfterShow. It also caps the
		/// message box at 1000 characters.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConnect));
			this.psbSend = new WelveVio.OurButton();
			this.grdMain = new WelveVio.OurXtraGrid();
			this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colChat = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.sleMessage = new WelveVio.OurMemoEdit();
			this.lblChatUzkNaam = new DevExpress.XtraEditors.LabelControl();
			this.lblChatBureauNaam = new DevExpress.XtraEditors.LabelControl();
			this.imgNew = new DevExpress.XtraEditors.SvgImageBox();
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabChat = new DevExpress.XtraTab.XtraTabPage();
			this.psbDocument = new WelveVio.OurButton();
			this.psbUnhandle = new WelveVio.OurButton();
			this.psbHandle = new WelveVio.OurButton();
			this.psbClipboard = new WelveVio.OurButton();
			this.psbMessageToUzkOpmerk = new WelveVio.OurButton();
			this.psbRefresh = new WelveVio.OurButton();
			this.panelNewMsg = new DevExpress.XtraEditors.PanelControl();
			this.tabStatus_NotConnected = new DevExpress.XtraTab.XtraTabPage();
			this.grpConnectFromBureau = new DevExpress.XtraEditors.GroupControl();
			this.cmbConnectFromBureau = new WelveVio.OurLookUpEdit();
			this.sleRcUzkId = new WelveVio.OurTextEdit();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.btnDocumentOpen = new DevExpress.XtraBars.BarButtonItem();
			this.btnDocumentCopy = new DevExpress.XtraBars.BarButtonItem();
			this.btnDocumentArchive = new DevExpress.XtraBars.BarButtonItem();
			this.btnDocumentHeader = new DevExpress.XtraBars.BarHeaderItem();
			this.psbConnectFromBureau = new WelveVio.OurButton();
			this.grpInvite = new DevExpress.XtraEditors.GroupControl();
			this.cmbInviteBureau = new WelveVio.OurLookUpEdit();
			this.psbInvite = new WelveVio.OurButton();
			this.lblInviteEmail = new DevExpress.XtraEditors.LabelControl();
			this.cmbLanguage = new WelveVio.OurLookUpEdit();
			this.grpCurrentlyInvited = new DevExpress.XtraEditors.GroupControl();
			this.psbCopyInviteLink = new WelveVio.OurButton();
			this.psbInviteCancel = new WelveVio.OurButton();
			this.tabStatus_Connected = new DevExpress.XtraTab.XtraTabPage();
			this.sleRcUzk_Language = new WelveVio.OurTextEdit();
			this.sleConnectedBureauNaam = new WelveVio.OurTextEdit();
			this.sleRcUzk_Achternaam = new WelveVio.OurTextEdit();
			this.sleRcUzk_Tussen = new WelveVio.OurTextEdit();
			this.sleRcUzk_Email = new WelveVio.OurTextEdit();
			this.sleRcUzk_Roepnaam = new WelveVio.OurTextEdit();
			this.sleRcUzk_Voorl = new WelveVio.OurTextEdit();
			this.psbDeleteUzkBureau = new WelveVio.OurButton();
			this.lblConnectStatus = new DevExpress.XtraEditors.LabelControl();
			this.ctrlConnectStatus = new CtrlConnectStatus();
			this.menuDocument = new DevExpress.XtraBars.PopupMenu(this.components);
			DevExpress.XtraEditors.LabelControl labelControl4 = new DevExpress.XtraEditors.LabelControl();
			DevExpress.XtraEditors.LabelControl labelControl2 = new DevExpress.XtraEditors.LabelControl();
			DevExpress.XtraEditors.LabelControl labelControl1 = new DevExpress.XtraEditors.LabelControl();
			DevExpress.XtraEditors.LabelControl labelControl3 = new DevExpress.XtraEditors.LabelControl();
			DevExpress.XtraEditors.LabelControl labelControl5 = new DevExpress.XtraEditors.LabelControl();
			DevExpress.XtraEditors.LabelControl labelControl6 = new DevExpress.XtraEditors.LabelControl();
			DevExpress.XtraEditors.LabelControl labelControl7 = new DevExpress.XtraEditors.LabelControl();
			DevExpress.XtraEditors.LabelControl labelControl8 = new DevExpress.XtraEditors.LabelControl();
			DevExpress.XtraEditors.LabelControl labelControl9 = new DevExpress.XtraEditors.LabelControl();
			DevExpress.XtraEditors.LabelControl labelControl11 = new DevExpress.XtraEditors.LabelControl();
			DevExpress.XtraEditors.LabelControl labelControl10 = new DevExpress.XtraEditors.LabelControl();
			DevExpress.XtraEditors.LabelControl labelControl12 = new DevExpress.XtraEditors.LabelControl();
			DevExpress.XtraEditors.LabelControl labelControl13 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.psbSend)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleMessage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgNew)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tabChat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.psbDocument)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbUnhandle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbHandle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbClipboard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbMessageToUzkOpmerk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbRefresh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelNewMsg)).BeginInit();
			this.panelNewMsg.SuspendLayout();
			this.tabStatus_NotConnected.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpConnectFromBureau)).BeginInit();
			this.grpConnectFromBureau.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbConnectFromBureau)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbConnectFromBureau.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzkId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzkId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbConnectFromBureau)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpInvite)).BeginInit();
			this.grpInvite.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbInviteBureau)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbInviteBureau.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbInvite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLanguage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLanguage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpCurrentlyInvited)).BeginInit();
			this.grpCurrentlyInvited.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.psbCopyInviteLink)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbInviteCancel)).BeginInit();
			this.tabStatus_Connected.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Language)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Language.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleConnectedBureauNaam)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleConnectedBureauNaam.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Achternaam)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Achternaam.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Tussen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Tussen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Email)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Email.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Roepnaam)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Roepnaam.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Voorl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Voorl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbDeleteUzkBureau)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuDocument)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl4
			// 
			resources.ApplyResources(labelControl4, "labelControl4");
			labelControl4.Name = "labelControl4";
			// 
			// labelControl2
			// 
			resources.ApplyResources(labelControl2, "labelControl2");
			labelControl2.Name = "labelControl2";
			// 
			// labelControl1
			// 
			labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
			labelControl1.Appearance.Options.UseFont = true;
			resources.ApplyResources(labelControl1, "labelControl1");
			labelControl1.Name = "labelControl1";
			// 
			// labelControl3
			// 
			labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
			labelControl3.Appearance.Options.UseFont = true;
			resources.ApplyResources(labelControl3, "labelControl3");
			labelControl3.Name = "labelControl3";
			// 
			// labelControl5
			// 
			resources.ApplyResources(labelControl5, "labelControl5");
			labelControl5.Name = "labelControl5";
			// 
			// labelControl6
			// 
			resources.ApplyResources(labelControl6, "labelControl6");
			labelControl6.Name = "labelControl6";
			// 
			// labelControl7
			// 
			resources.ApplyResources(labelControl7, "labelControl7");
			labelControl7.Name = "labelControl7";
			// 
			// labelControl8
			// 
			resources.ApplyResources(labelControl8, "labelControl8");
			labelControl8.Name = "labelControl8";
			// 
			// labelControl9
			// 
			resources.ApplyResources(labelControl9, "labelControl9");
			labelControl9.Name = "labelControl9";
			// 
			// labelControl11
			// 
			resources.ApplyResources(labelControl11, "labelControl11");
			labelControl11.Name = "labelControl11";
			// 
			// labelControl10
			// 
			resources.ApplyResources(labelControl10, "labelControl10");
			labelControl10.Name = "labelControl10";
			// 
			// labelControl12
			// 
			resources.ApplyResources(labelControl12, "labelControl12");
			labelControl12.Name = "labelControl12";
			// 
			// labelControl13
			// 
			resources.ApplyResources(labelControl13, "labelControl13");
			labelControl13.Name = "labelControl13";
			// 
			// psbSend
			// 
			resources.ApplyResources(this.psbSend, "psbSend");
			this.psbSend.Name = "psbSend";
			this.psbSend.Click += new System.EventHandler(this.psbSend_Click);
			// 
			// grdMain
			// 
			resources.ApplyResources(this.grdMain, "grdMain");
			this.grdMain.CustomSortColumnNames = null;
			this.grdMain.MainView = this.grvMain;
			this.grdMain.Name = "grdMain";
			this.grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemMemoEdit});
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.grvMain});
			this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
			this.grdMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdMain_KeyDown);
			// 
			// grvMain
			// 
			this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colChat});
			this.grvMain.GridControl = this.grdMain;
			this.grvMain.Name = "grvMain";
			this.grvMain.OptionsBehavior.Editable = false;
			this.grvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grvMain.OptionsSelection.MultiSelect = true;
			this.grvMain.OptionsView.ShowColumnHeaders = false;
			this.grvMain.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.grvMain.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			this.grvMain.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grvMain_CustomDrawCell);
			this.grvMain.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.grvMain_CalcRowHeight);
			// 
			// colChat
			// 
			resources.ApplyResources(this.colChat, "colChat");
			this.colChat.FieldName = "um_text";
			this.colChat.Name = "colChat";
			// 
			// repositoryItemMemoEdit
			// 
			this.repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
			// 
			// sleMessage
			// 
			resources.ApplyResources(this.sleMessage, "sleMessage");
			this.sleMessage.BindByName = true;
			this.sleMessage.Name = "sleMessage";
			this.sleMessage.Properties.MaxLength = 1000;
			this.sleMessage.Properties.NullValuePrompt = resources.GetString("sleMessage.Properties.NullValuePrompt");
			// 
			// lblChatUzkNaam
			// 
			this.lblChatUzkNaam.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblChatUzkNaam.Appearance.Font")));
			this.lblChatUzkNaam.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblChatUzkNaam.Appearance.FontStyleDelta")));
			this.lblChatUzkNaam.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.lblChatUzkNaam, "lblChatUzkNaam");
			this.lblChatUzkNaam.Name = "lblChatUzkNaam";
			// 
			// lblChatBureauNaam
			// 
			resources.ApplyResources(this.lblChatBureauNaam, "lblChatBureauNaam");
			this.lblChatBureauNaam.Appearance.FontSizeDelta = ((int)(resources.GetObject("lblChatBureauNaam.Appearance.FontSizeDelta")));
			this.lblChatBureauNaam.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblChatBureauNaam.Appearance.FontStyleDelta")));
			this.lblChatBureauNaam.Appearance.Options.UseFont = true;
			this.lblChatBureauNaam.Appearance.Options.UseTextOptions = true;
			this.lblChatBureauNaam.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblChatBureauNaam.Name = "lblChatBureauNaam";
			// 
			// imgNew
			// 
			resources.ApplyResources(this.imgNew, "imgNew");
			this.imgNew.Name = "imgNew";
			this.imgNew.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
			this.imgNew.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("imgNew.SvgImage")));
			this.imgNew.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
			// 
			// tabControl
			// 
			resources.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedTabPage = this.tabChat;
			this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.tabChat,
			this.tabStatus_NotConnected,
			this.tabStatus_Connected});
			// 
			// tabChat
			// 
			this.tabChat.Controls.Add(this.psbDocument);
			this.tabChat.Controls.Add(this.psbUnhandle);
			this.tabChat.Controls.Add(this.psbHandle);
			this.tabChat.Controls.Add(this.psbClipboard);
			this.tabChat.Controls.Add(this.psbMessageToUzkOpmerk);
			this.tabChat.Controls.Add(this.psbRefresh);
			this.tabChat.Controls.Add(this.panelNewMsg);
			this.tabChat.Controls.Add(this.grdMain);
			this.tabChat.Controls.Add(this.lblChatUzkNaam);
			this.tabChat.Name = "tabChat";
			resources.ApplyResources(this.tabChat, "tabChat");
			// 
			// psbDocument
			// 
			resources.ApplyResources(this.psbDocument, "psbDocument");
			this.psbDocument.Name = "psbDocument";
			this.psbDocument.Click += new System.EventHandler(this.psbDocument_Click);
			// 
			// psbUnhandle
			// 
			resources.ApplyResources(this.psbUnhandle, "psbUnhandle");
			this.psbUnhandle.Name = "psbUnhandle";
			this.psbUnhandle.Click += new System.EventHandler(this.psbUnhandle_Click);
			// 
			// psbHandle
			// 
			resources.ApplyResources(this.psbHandle, "psbHandle");
			this.psbHandle.Name = "psbHandle";
			this.psbHandle.Click += new System.EventHandler(this.psbHandle_Click);
			// 
			// psbClipboard
			// 
			resources.ApplyResources(this.psbClipboard, "psbClipboard");
			this.psbClipboard.Name = "psbClipboard";
			this.psbClipboard.Click += new System.EventHandler(this.psbClipboard_Click);
			// 
			// psbMessageToUzkOpmerk
			// 
			resources.ApplyResources(this.psbMessageToUzkOpmerk, "psbMessageToUzkOpmerk");
			this.psbMessageToUzkOpmerk.Name = "psbMessageToUzkOpmerk";
			this.psbMessageToUzkOpmerk.Click += new System.EventHandler(this.psbMessageToUzkOpmerk_Click);
			// 
			// psbRefresh
			// 
			resources.ApplyResources(this.psbRefresh, "psbRefresh");
			this.psbRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.psbRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbRefresh.ImageOptions.SvgImage")));
			this.psbRefresh.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
			this.psbRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.psbRefresh.Name = "psbRefresh";
			this.psbRefresh.Click += new System.EventHandler(this.psbRefresh_Click);
			// 
			// panelNewMsg
			// 
			resources.ApplyResources(this.panelNewMsg, "panelNewMsg");
			this.panelNewMsg.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelNewMsg.Controls.Add(this.psbSend);
			this.panelNewMsg.Controls.Add(this.sleMessage);
			this.panelNewMsg.Controls.Add(this.lblChatBureauNaam);
			this.panelNewMsg.Name = "panelNewMsg";
			// 
			// tabStatus_NotConnected
			// 
			this.tabStatus_NotConnected.Controls.Add(this.grpConnectFromBureau);
			this.tabStatus_NotConnected.Controls.Add(this.grpInvite);
			this.tabStatus_NotConnected.Controls.Add(this.grpCurrentlyInvited);
			this.tabStatus_NotConnected.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.tabStatus_NotConnected.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabStatus_NotConnected.ImageOptions.SvgImage")));
			this.tabStatus_NotConnected.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.tabStatus_NotConnected.Name = "tabStatus_NotConnected";
			resources.ApplyResources(this.tabStatus_NotConnected, "tabStatus_NotConnected");
			// 
			// grpConnectFromBureau
			// 
			this.grpConnectFromBureau.Controls.Add(labelControl13);
			this.grpConnectFromBureau.Controls.Add(labelControl12);
			this.grpConnectFromBureau.Controls.Add(labelControl10);
			this.grpConnectFromBureau.Controls.Add(this.cmbConnectFromBureau);
			this.grpConnectFromBureau.Controls.Add(this.sleRcUzkId);
			this.grpConnectFromBureau.Controls.Add(this.psbConnectFromBureau);
			resources.ApplyResources(this.grpConnectFromBureau, "grpConnectFromBureau");
			this.grpConnectFromBureau.Name = "grpConnectFromBureau";
			// 
			// cmbConnectFromBureau
			// 
			resources.ApplyResources(this.cmbConnectFromBureau, "cmbConnectFromBureau");
			this.cmbConnectFromBureau.Name = "cmbConnectFromBureau";
			this.cmbConnectFromBureau.OurReadOnly = false;
			this.cmbConnectFromBureau.PopupWidthSameAsControlWidth = true;
			this.cmbConnectFromBureau.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbConnectFromBureau.Properties.Buttons"))))});
			this.cmbConnectFromBureau.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
			this.cmbConnectFromBureau.Properties.PopupWidth = 100;
			this.cmbConnectFromBureau.Properties.ShowHeader = false;
			// 
			// sleRcUzkId
			// 
			this.sleRcUzkId.BindByName = true;
			resources.ApplyResources(this.sleRcUzkId, "sleRcUzkId");
			this.sleRcUzkId.MenuManager = this.barManager;
			this.sleRcUzkId.Name = "sleRcUzkId";
			this.sleRcUzkId.Properties.AutoHeight = ((bool)(resources.GetObject("sleRcUzkId.Properties.AutoHeight")));
			// 
			// barManager
			// 
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.btnDocumentOpen,
			this.btnDocumentCopy,
			this.btnDocumentArchive,
			this.btnDocumentHeader});
			this.barManager.MaxItemId = 5;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			this.barDockControlTop.Manager = this.barManager;
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			this.barDockControlBottom.Manager = this.barManager;
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			this.barDockControlLeft.Manager = this.barManager;
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
			this.barDockControlRight.Manager = this.barManager;
			// 
			// btnDocumentOpen
			// 
			resources.ApplyResources(this.btnDocumentOpen, "btnDocumentOpen");
			this.btnDocumentOpen.Id = 0;
			this.btnDocumentOpen.Name = "btnDocumentOpen";
			this.btnDocumentOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDocumentOpen_ItemClick);
			// 
			// btnDocumentCopy
			// 
			resources.ApplyResources(this.btnDocumentCopy, "btnDocumentCopy");
			this.btnDocumentCopy.Id = 1;
			this.btnDocumentCopy.Name = "btnDocumentCopy";
			this.btnDocumentCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDocumentCopy_ItemClick);
			// 
			// btnDocumentArchive
			// 
			resources.ApplyResources(this.btnDocumentArchive, "btnDocumentArchive");
			this.btnDocumentArchive.Id = 2;
			this.btnDocumentArchive.Name = "btnDocumentArchive";
			this.btnDocumentArchive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDocumentArchive_ItemClick);
			// 
			// btnDocumentHeader
			// 
			this.btnDocumentHeader.Appearance.Options.UseTextOptions = true;
			this.btnDocumentHeader.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.btnDocumentHeader, "btnDocumentHeader");
			this.btnDocumentHeader.Id = 4;
			this.btnDocumentHeader.Name = "btnDocumentHeader";
			// 
			// psbConnectFromBureau
			// 
			resources.ApplyResources(this.psbConnectFromBureau, "psbConnectFromBureau");
			this.psbConnectFromBureau.Name = "psbConnectFromBureau";
			this.psbConnectFromBureau.Click += new System.EventHandler(this.psbConnectFromBureau_Click);
			// 
			// grpInvite
			// 
			this.grpInvite.Controls.Add(this.cmbInviteBureau);
			this.grpInvite.Controls.Add(this.psbInvite);
			this.grpInvite.Controls.Add(labelControl2);
			this.grpInvite.Controls.Add(this.lblInviteEmail);
			this.grpInvite.Controls.Add(labelControl9);
			this.grpInvite.Controls.Add(labelControl4);
			this.grpInvite.Controls.Add(this.cmbLanguage);
			resources.ApplyResources(this.grpInvite, "grpInvite");
			this.grpInvite.Name = "grpInvite";
			// 
			// cmbInviteBureau
			// 
			resources.ApplyResources(this.cmbInviteBureau, "cmbInviteBureau");
			this.cmbInviteBureau.Name = "cmbInviteBureau";
			this.cmbInviteBureau.OurReadOnly = false;
			this.cmbInviteBureau.PopupWidthSameAsControlWidth = true;
			this.cmbInviteBureau.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbInviteBureau.Properties.Buttons"))))});
			this.cmbInviteBureau.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
			this.cmbInviteBureau.Properties.PopupWidth = 100;
			this.cmbInviteBureau.Properties.ShowHeader = false;
			// 
			// psbInvite
			// 
			resources.ApplyResources(this.psbInvite, "psbInvite");
			this.psbInvite.Name = "psbInvite";
			this.psbInvite.Click += new System.EventHandler(this.psbInvite_Click);
			// 
			// lblInviteEmail
			// 
			this.lblInviteEmail.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInviteEmail.Appearance.Font")));
			this.lblInviteEmail.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.lblInviteEmail, "lblInviteEmail");
			this.lblInviteEmail.Name = "lblInviteEmail";
			// 
			// cmbLanguage
			// 
			resources.ApplyResources(this.cmbLanguage, "cmbLanguage");
			this.cmbLanguage.Name = "cmbLanguage";
			this.cmbLanguage.OurReadOnly = false;
			this.cmbLanguage.PopupWidthSameAsControlWidth = true;
			this.cmbLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbLanguage.Properties.Buttons"))))});
			this.cmbLanguage.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
			this.cmbLanguage.Properties.PopupWidth = 100;
			this.cmbLanguage.Properties.ShowHeader = false;
			// 
			// grpCurrentlyInvited
			// 
			this.grpCurrentlyInvited.Controls.Add(this.psbCopyInviteLink);
			this.grpCurrentlyInvited.Controls.Add(this.psbInviteCancel);
			resources.ApplyResources(this.grpCurrentlyInvited, "grpCurrentlyInvited");
			this.grpCurrentlyInvited.Name = "grpCurrentlyInvited";
			// 
			// psbCopyInviteLink
			// 
			resources.ApplyResources(this.psbCopyInviteLink, "psbCopyInviteLink");
			this.psbCopyInviteLink.Name = "psbCopyInviteLink";
			this.psbCopyInviteLink.Click += new System.EventHandler(this.psbCopyInviteLink_Click);
			// 
			// psbInviteCancel
			// 
			resources.ApplyResources(this.psbInviteCancel, "psbInviteCancel");
			this.psbInviteCancel.Name = "psbInviteCancel";
			this.psbInviteCancel.Click += new System.EventHandler(this.psbInviteCancel_Click);
			// 
			// tabStatus_Connected
			// 
			this.tabStatus_Connected.Controls.Add(this.sleRcUzk_Language);
			this.tabStatus_Connected.Controls.Add(labelControl11);
			this.tabStatus_Connected.Controls.Add(this.sleConnectedBureauNaam);
			this.tabStatus_Connected.Controls.Add(labelControl8);
			this.tabStatus_Connected.Controls.Add(this.sleRcUzk_Achternaam);
			this.tabStatus_Connected.Controls.Add(this.sleRcUzk_Tussen);
			this.tabStatus_Connected.Controls.Add(this.sleRcUzk_Email);
			this.tabStatus_Connected.Controls.Add(this.sleRcUzk_Roepnaam);
			this.tabStatus_Connected.Controls.Add(this.sleRcUzk_Voorl);
			this.tabStatus_Connected.Controls.Add(labelControl7);
			this.tabStatus_Connected.Controls.Add(labelControl6);
			this.tabStatus_Connected.Controls.Add(labelControl5);
			this.tabStatus_Connected.Controls.Add(labelControl3);
			this.tabStatus_Connected.Controls.Add(this.psbDeleteUzkBureau);
			this.tabStatus_Connected.Controls.Add(labelControl1);
			this.tabStatus_Connected.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.tabStatus_Connected.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabStatus_Connected.ImageOptions.SvgImage")));
			this.tabStatus_Connected.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
			this.tabStatus_Connected.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.tabStatus_Connected.Name = "tabStatus_Connected";
			resources.ApplyResources(this.tabStatus_Connected, "tabStatus_Connected");
			// 
			// sleRcUzk_Language
			// 
			this.sleRcUzk_Language.BindByName = true;
			resources.ApplyResources(this.sleRcUzk_Language, "sleRcUzk_Language");
			this.sleRcUzk_Language.Name = "sleRcUzk_Language";
			this.sleRcUzk_Language.Properties.AutoHeight = ((bool)(resources.GetObject("sleRcUzk_Language.Properties.AutoHeight")));
			this.sleRcUzk_Language.Properties.ReadOnly = true;
			// 
			// sleConnectedBureauNaam
			// 
			this.sleConnectedBureauNaam.BindByName = true;
			resources.ApplyResources(this.sleConnectedBureauNaam, "sleConnectedBureauNaam");
			this.sleConnectedBureauNaam.Name = "sleConnectedBureauNaam";
			this.sleConnectedBureauNaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleConnectedBureauNaam.Properties.AutoHeight")));
			this.sleConnectedBureauNaam.Properties.ReadOnly = true;
			// 
			// sleRcUzk_Achternaam
			// 
			this.sleRcUzk_Achternaam.BindByName = true;
			resources.ApplyResources(this.sleRcUzk_Achternaam, "sleRcUzk_Achternaam");
			this.sleRcUzk_Achternaam.Name = "sleRcUzk_Achternaam";
			this.sleRcUzk_Achternaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleRcUzk_Achternaam.Properties.AutoHeight")));
			this.sleRcUzk_Achternaam.Properties.ReadOnly = true;
			// 
			// sleRcUzk_Tussen
			// 
			this.sleRcUzk_Tussen.BindByName = true;
			resources.ApplyResources(this.sleRcUzk_Tussen, "sleRcUzk_Tussen");
			this.sleRcUzk_Tussen.Name = "sleRcUzk_Tussen";
			this.sleRcUzk_Tussen.Properties.AutoHeight = ((bool)(resources.GetObject("sleRcUzk_Tussen.Properties.AutoHeight")));
			this.sleRcUzk_Tussen.Properties.ReadOnly = true;
			// 
			// sleRcUzk_Email
			// 
			this.sleRcUzk_Email.BindByName = true;
			resources.ApplyResources(this.sleRcUzk_Email, "sleRcUzk_Email");
			this.sleRcUzk_Email.Name = "sleRcUzk_Email";
			this.sleRcUzk_Email.Properties.AutoHeight = ((bool)(resources.GetObject("sleRcUzk_Email.Properties.AutoHeight")));
			this.sleRcUzk_Email.Properties.ReadOnly = true;
			// 
			// sleRcUzk_Roepnaam
			// 
			this.sleRcUzk_Roepnaam.BindByName = true;
			resources.ApplyResources(this.sleRcUzk_Roepnaam, "sleRcUzk_Roepnaam");
			this.sleRcUzk_Roepnaam.Name = "sleRcUzk_Roepnaam";
			this.sleRcUzk_Roepnaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleRcUzk_Roepnaam.Properties.AutoHeight")));
			this.sleRcUzk_Roepnaam.Properties.ReadOnly = true;
			// 
			// sleRcUzk_Voorl
			// 
			this.sleRcUzk_Voorl.BindByName = true;
			resources.ApplyResources(this.sleRcUzk_Voorl, "sleRcUzk_Voorl");
			this.sleRcUzk_Voorl.Name = "sleRcUzk_Voorl";
			this.sleRcUzk_Voorl.Properties.AutoHeight = ((bool)(resources.GetObject("sleRcUzk_Voorl.Properties.AutoHeight")));
			this.sleRcUzk_Voorl.Properties.ReadOnly = true;
			// 
			// psbDeleteUzkBureau
			// 
			resources.ApplyResources(this.psbDeleteUzkBureau, "psbDeleteUzkBureau");
			this.psbDeleteUzkBureau.Name = "psbDeleteUzkBureau";
			this.psbDeleteUzkBureau.Click += new System.EventHandler(this.psbDeleteUzkBureau_Click);
			// 
			// lblConnectStatus
			// 
			this.lblConnectStatus.Appearance.FontSizeDelta = ((int)(resources.GetObject("lblConnectStatus.Appearance.FontSizeDelta")));
			this.lblConnectStatus.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblConnectStatus.Appearance.FontStyleDelta")));
			this.lblConnectStatus.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.lblConnectStatus, "lblConnectStatus");
			this.lblConnectStatus.Name = "lblConnectStatus";
			// 
			// ctrlConnectStatus
			// 
			resources.ApplyResources(this.ctrlConnectStatus, "ctrlConnectStatus");
			this.ctrlConnectStatus.Name = "ctrlConnectStatus";
			this.ctrlConnectStatus.TabStop = false;
			// 
			// menuDocument
			// 
			this.menuDocument.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.btnDocumentHeader),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnDocumentOpen),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnDocumentCopy),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnDocumentArchive)});
			this.menuDocument.Manager = this.barManager;
			this.menuDocument.Name = "menuDocument";
			this.menuDocument.BeforePopup += new System.ComponentModel.CancelEventHandler(this.menuDocument_BeforePopup);
			// 
			// FormConnect
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ctrlConnectStatus);
			this.Controls.Add(this.lblConnectStatus);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.imgNew);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "FormConnect";
			this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.FormChat_OurBeforeShow);
			this.OurAfterShow += new WelveVio.FormBase2.OurAfterShowEventHandler(this.FormChat_OurAfterShow);
			this.Load += new System.EventHandler(this.FormChat_Load);
			((System.ComponentModel.ISupportInitialize)(this.psbSend)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleMessage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgNew)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabChat.ResumeLayout(false);
			this.tabChat.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.psbDocument)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbUnhandle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbHandle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbClipboard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbMessageToUzkOpmerk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbRefresh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelNewMsg)).EndInit();
			this.panelNewMsg.ResumeLayout(false);
			this.tabStatus_NotConnected.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpConnectFromBureau)).EndInit();
			this.grpConnectFromBureau.ResumeLayout(false);
			this.grpConnectFromBureau.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbConnectFromBureau.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbConnectFromBureau)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzkId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzkId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbConnectFromBureau)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpInvite)).EndInit();
			this.grpInvite.ResumeLayout(false);
			this.grpInvite.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbInviteBureau.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbInviteBureau)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbInvite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLanguage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLanguage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpCurrentlyInvited)).EndInit();
			this.grpCurrentlyInvited.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.psbCopyInviteLink)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbInviteCancel)).EndInit();
			this.tabStatus_Connected.ResumeLayout(false);
			this.tabStatus_Connected.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Language.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Language)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleConnectedBureauNaam.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleConnectedBureauNaam)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Achternaam.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Achternaam)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Tussen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Tussen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Email.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Email)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Roepnaam.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Roepnaam)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Voorl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleRcUzk_Voorl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbDeleteUzkBureau)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuDocument)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
