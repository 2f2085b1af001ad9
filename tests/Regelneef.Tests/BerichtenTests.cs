/*
 * Drives the messaging screens through the signed-in UI: SMS sending, the SMS archive and report,
 * WhatsApp templates, the WhatsApp inbox, chat and new-message screens, and the worker-app inbox
 * and chat. Form internals are reached by reflection on private fields and methods rather than by
 * searching for controls. Message boxes are answered by Answer, which polls with a UI timer for a
 * visible plain Form, records its title and label text in a list the test asserts on, and closes
 * it with the given result. Test data is set up through repositories inside Task.Run, so an async
 * repository call does not need the blocked UI thread to continue. Incoming WhatsApp messages are
 * simulated by Receive, which posts JSON to the fixture server's callback URL.
 */
using RegelneefShared;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Regelneef.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another with a shared fixture, which these
    /// tests need because they change the one signed-in application.
    /// </summary>
    [Collection("Signed in")]
    public class BerichtenTests
    {
        /// <summary>
        /// The injected fixture is used here only to get the backend server's URL for Receive.
        /// </summary>
        private readonly SignedIn signedIn;
        public BerichtenTests(SignedIn signedIn) { this.signedIn = signedIn; }

        /// <summary>
        /// Reads an instance field, public or private, by name; GetField returns null for a missing
        /// name, so a renamed field fails with an exception here.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        private static Task Call(object form, string method, params object[] args) =>
            (Task)form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

        /// <summary>Answers the next message box (a plain Form of the DevExpress stand-in) with the given button.</summary>
        private static void Answer(DialogResult result, List<string> seen)
        {
            // A Windows Forms timer ticks on the UI thread, and its ticks keep arriving while a
            // modal box runs its own message loop, which is what lets it answer that box.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // An exact type match on Form skips the application's own screens, which are
                // derived form types.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == typeof(Form) && f.Visible);
                if (box == null) return;
                // The timer is disposed on the first box it finds, so each call answers exactly
                // one box.
                timer.Dispose();
                // Records the box as its title, a colon, then its label texts joined by spaces,
                // for example "Title: first second".
                seen.Add(box.Text + ": " + string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text)));
                // Setting DialogResult on a modal form closes it and ends ShowDialog with that
                // result.
                box.DialogResult = result;
            };
            timer.Start();
        }

        /// <summary>Enters a value as the user does: typed in, then the field is left (its binding writes the value).</summary>
        private static void Type(Control editor, string text)
        {
            editor.Text = text;
            // A binding normally writes its value when the field is validated, so WriteValue
            // pushes the typed text into the bound model right away.
            foreach (Binding b in editor.DataBindings) b.WriteValue();
        }

        [Fact]
        public void Sms_NumberTheProviderCannotTake_RefusedWithItsError()
        {
            SignedIn.RunUi(() =>
            {
                var sms = SignedIn.OpenFromMenu<FormSMS>("Communicatie", "SMS");
                Field<Control>(sms, "sleFrom").Text = "Regelneef";
                Field<Control>(sms, "sleBody").Text = "Morgen om 7 uur beginnen";
                // The receiver's number is one the provider refuses, so the send must end with an
                // error status instead of a sent one.
                sms.AddReceiver("Jan Jansen", "0612345");
                Field<Button>(sms, "PsbSend").PerformClick();
                object row = Field<System.Collections.IList>(sms, "mainList")[0];
                Func<string> status = () => (string)row.GetType().GetProperty("StatusOms").GetValue(row);
                // The status starts empty and is filled when the send finishes, so this polls
                // until it is non-empty and then expects the provider's error text.
                Assert.Equal("Invalid recipient number: 0612345", SignedIn.WaitFor(() => status().IsNullOrEmpty() ? null : status()));

                // On close after a send the user is asked to keep the changed sender name (kept only on Yes).
                var seen = new List<string>();
                // Answer is set up before Close because Close shows the question modally.
                // seen.Single below proves exactly one box came up and that it mentions the sender
                // name.
                Answer(DialogResult.No, seen);
                sms.Close();
                Assert.Contains("Regelneef", seen.Single());
            });
        }

        [Fact]
        public void Sms_ToTwoWorkersFromTheWorkerList_SentAndShownInArchiveAndReport()
        {
            SignedIn.RunUi(() =>
            {
                // Two workers share a surname and are both flagged for SMS; one number contains a
                // dash, and the asserts below expect it to stay as entered.
                foreach (var (voornaam, nr) in new[] { ("Ada", "0611110001"), ("Bert", "06-11110002") })
                    Task.Run(() => AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_voornaam = voornaam, uk_naam = "Smslijst", uk_telefoon1 = nr, uk_tel1sms = true })).Wait();
                // The worker list, searched on the surname, both rows selected, then its SMS button.
                var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
                var grid = Field<DevExpress.XtraGrid.GridControl>(list, "grdMain");
                // Rows come back as dictionaries. The search counts as found only when there are
                // exactly two rows and both have the test surname.
                Func<bool> found = () => (grid.DataSource as System.Collections.IEnumerable)?.Cast<IDictionary<string, object>>().Select(r => Convert.ToString(r["uk_naam"])).ToList() is List<string> l && l.Count == 2 && l.All(n => n == "Smslijst");
                Field<DevExpress.XtraEditors.BaseEdit>(list, "sleNaam").EditValue = "Smslijst";
                // Each round searches and waits; the exception filter swallows timeouts for the
                // first rounds only, so a timeout in round six is no longer caught and fails the
                // test.
                for (int i = 0; !found(); i++)     // a load the list started itself may end after the search: search again
                {
                    Field<Button>(list, "psbSearch").PerformClick();
                    try { SignedIn.WaitFor(() => found() ? "" : null, 3); }
                    catch (Exception) when (i < 5) { }
                }
                var grv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvMain");
                // Both rows are selected, so the SMS button hands both workers to the SMS screen.
                grv.SelectRow(0);
                grv.SelectRow(1);
                Field<Button>(list, "psbSms").PerformClick();

                var sms = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormSMS>().FirstOrDefault(f => f.Visible));
                var rows = Field<System.Collections.IList>(sms, "mainList").Cast<object>().ToList();
                Func<object, string, string> get = (row, name) => Convert.ToString(row.GetType().GetProperty(name).GetValue(row));
                // The rows are ordered before comparing, so the assert does not depend on the
                // order in which the list passed them.
                Assert.Equal(new[] { ("Ada Smslijst", "0611110001"), ("Bert Smslijst", "06-11110002") }, rows.Select(r => (get(r, "Naam"), get(r, "Telefoonnr"))).OrderBy(r => r));
                Field<Control>(sms, "sleFrom").Text = "Regelneef";
                Field<Control>(sms, "sleBody").Text = "Morgen vrij";
                Field<DevExpress.XtraEditors.CheckEdit>(sms, "chbLogSms").Checked = true;
                Field<Button>(sms, "PsbSend").PerformClick();
                // Waits until every receiver row has a status, meaning both sends have finished.
                SignedIn.WaitFor(() => rows.All(r => get(r, "StatusOms") != "") ? "" : null);
                var seen = new List<string>();
                Answer(DialogResult.No, seen);   // keep the sender name?
                sms.Close();
                list.Close();

                // Kept once each (the gateway's message with the program's log): sender, receiver, the user, the worker, the time.
                var archief = SignedIn.OpenFromMenu<FormSMSArchief>("Communicatie", "SMS archief");
                // The archive loads asynchronously, so it is polled until exactly two messages
                // with this body are listed; they are ordered by receiver name to match the
                // expected pairs.
                var kept = SignedIn.WaitFor(() => Field<List<SmsModel>>(archief, "mainList").Where(m => m.sm_bericht == "Morgen vrij").OrderBy(m => m.sm_ontvangernaam).ToList() is var l && l.Count == 2 ? l : null);
                Assert.Equal(new[] { ("Ada Smslijst", "0611110001"), ("Bert Smslijst", "06-11110002") }, kept.Select(m => (m.sm_ontvangernaam, m.sm_ontvanger)));
                // Each kept message must have the typed sender, the signed-in user's name, status
                // "sent", a linked worker id and today's date.
                Assert.All(kept, m => Assert.Equal(("Regelneef", "Beheerder", "sent", true, DateTime.Today), (m.sm_afzender, m.us_naam, m.sm_status, m.sm_uk_id.HasValue, m.sm_datetime.Date)));
                archief.Close();

                var report = SignedIn.OpenFromMenu<FormSMSReport>("Communicatie", "SMS rapport");
                Field<Button>(report, "psbOk").PerformClick();
                var layout = SignedIn.WaitFor(() => Application.OpenForms.OfType<WelveVio.FormLayout>().FirstOrDefault(f => f.Visible));
                // The report's data set is read from the layout form's field; the asserts check
                // the per-user table's first user and a total count of 2.
                DataSet ds = Field<DataSet>(layout, "dsReport");
                Assert.Equal("Beheerder", ds.Tables["Per_gebruiker"].Rows[0]["gebruiker"]);
                Assert.Equal(2, ds.Tables["Totaal"].Rows[0]["aantal"]);
                layout.Close();
                report.Close();
            });
        }

        [Fact]
        public void WabTemplate_NewIsKeptAndPushedIntoTheList()
        {
            SignedIn.RunUi(() =>
            {
                var list = SignedIn.OpenFromMenu<FormWabTemplate>("Communicatie", "WhatsApp templates");
                // The handler is registered before New because New opens the edit screen.
                SignedIn.WhenShown<FormWabTemplateEdit>(edit =>
                {
                    // The name goes through its binding with Type, while the body is set as plain
                    // Text.
                    Type(Field<Control>(edit, "sleWt_name"), "ploeg_start");
                    Field<Control>(edit, "mleWt_bodyText").Text = "Uw ploeg begint morgen om 7 uur.";
                    Field<Button>(edit, "psbOk").PerformClick();
                });
                Field<Button>(list, "psbNew").PerformClick();
                // The list is refreshed by the hub's WabTemplateNotify, not by the edit screen.
                var row = SignedIn.WaitFor(() => Field<System.Collections.IEnumerable>(list, "mainList").Cast<WabTemplateDisplayModel>()
                    .FirstOrDefault(m => m.Model.wt_name == "ploeg_start"));
                Assert.Equal("Uw ploeg begint morgen om 7 uur.", row.Model.wt_bodyText);
                // No language was entered, so the kept template is expected to carry "nl".
                Assert.Equal("nl", row.Model.wt_language);
                // OK must also close the edit screen once the template is kept.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FormWabTemplateEdit);
                list.Close();
            });
        }

        [Fact]
        public void WabTemplate_ImageHeaderWithoutFile_GivesTheRequiredMessageAndIsNotKept()
        {
            SignedIn.RunUi(() =>
            {
                var list = SignedIn.OpenFromMenu<FormWabTemplate>("Communicatie", "WhatsApp templates");
                Field<Button>(list, "psbNew").PerformClick();
                var edit = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormWabTemplateEdit>().FirstOrDefault(f => f.Visible));
                Type(Field<Control>(edit, "sleWt_name"), "ploeg_foto");
                Field<Control>(edit, "mleWt_bodyText").Text = "Zo ziet uw ploeg eruit.";
                // Image is chosen as the header format but no file is given, which OK must refuse.
                Type(Field<Control>(edit, "cmbWt_headerformat"), "Image");
                var seen = new List<string>();
                // Answer is set up before OK so it catches the required-field message box.
                Answer(DialogResult.OK, seen);
                Field<Button>(edit, "psbOk").PerformClick();
                // The expected message text is built from the header label's own caption.
                Assert.Contains("Form base veld " + Field<Control>(edit, "lblHeader").Text + " verplicht", SignedIn.WaitFor(() => seen.FirstOrDefault()));
                Assert.True(edit.Visible);
                Assert.DoesNotContain(Field<System.Collections.IEnumerable>(list, "mainList").Cast<WabTemplateDisplayModel>(), m => m.Model.wt_name == "ploeg_foto");
                Answer(DialogResult.Yes, seen);     // the question whether to close without saving
                edit.Close();
                list.Close();
            });
        }

        [Fact]
        public void Wab_InboxChatAndNewMessage_KeptAndPushedToTheOpenScreens()
        {
            SignedIn.RunUi(() =>
            {
                const string nr = "+31612340001";
                // A message sent earlier (from another workstation) is listed when the inbox opens. The inbox loads more than
                // once on opening (its date filter reloads too), so the hub push is checked later, after the new message.
                Task.Run(() => AppRoot.Get<IWabRepo>().SendMessage(new WabRepoSendMessageModel { NumberId = 1, To = nr, Message = "Welkom bij Regelneef", UserId = AppClass.Instance.UserId })).Wait();
                var inbox = SignedIn.OpenFromMenu<FormWabInbox>("Communicatie", "WhatsApp");
                var inboxRow = SignedIn.WaitFor(() => Field<List<WabInboxModel>>(inbox, "mainList").FirstOrDefault(m => m.wc_phoneNr == nr));
                Assert.Equal("Welkom bij Regelneef", inboxRow.wm_text);

                var grid = Field<WelveVio.OurXtraGrid>(inbox, "grdMain");
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(inbox, "grvMain");
                // GetRowHandle turns the list index into the grid's row handle, so the right row
                // is focused even when the grid is sorted.
                view.FocusedRowHandle = view.GetRowHandle(Field<List<WabInboxModel>>(inbox, "mainList").IndexOf(inboxRow));
                Field<Button>(inbox, "psbOpen").PerformClick();
                var chat = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormWabChat>().FirstOrDefault(f => f.Visible));
                Func<List<string>> texts = () => Field<System.Collections.IEnumerable>(chat, "mainList").Cast<object>()
                    .Select(m => ((WabMessageModel)m.GetType().GetProperty("Model").GetValue(m)).wm_text).ToList();
                SignedIn.WaitFor(() => texts().Contains("Welkom bij Regelneef") ? "" : null);

                // No message came in from this number, so free text asks first (outside the 24 hour window).
                var seen = new List<string>();
                // The handler is registered before the chat's button, which opens the message
                // screen modally.
                SignedIn.WhenShown<FormWabNewMessage>(message =>
                {
                    var tabs = Field<DevExpress.XtraTab.XtraTabControl>(message, "tabControlMessage");
                    // The text tab is picked explicitly because with no incoming message the
                    // screen opens on the template tab.
                    tabs.SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(message, "tabText");
                    Type(Field<Control>(message, "mleMessage"), "Morgen om 7 uur beginnen");
                    // Yes answers the question whether to send free text anyway.
                    Answer(DialogResult.Yes, seen);
                    Field<Button>(message, "psbSend").PerformClick();
                });
                Field<Button>(chat, "psbNewMessage").PerformClick();   // opens FormWabNewMessage as a modal dialog
                SignedIn.WaitFor(() => texts().Contains("Morgen om 7 uur beginnen") ? "" : null);
                // Exactly one box came up, and it asked about sending a text message.
                Assert.Contains("Toch een tekstbericht sturen?", seen.Single());
                // Waits until the message screen has closed after sending.
                SignedIn.WaitFor(() => Application.OpenForms.OfType<FormWabNewMessage>().Any() ? null : "");
                // The inbox must get a row for this number with the new text, which it receives
                // through the hub push rather than a reload.
                Assert.Equal("Morgen om 7 uur beginnen", SignedIn.WaitFor(() => Field<List<WabInboxModel>>(inbox, "mainList").FirstOrDefault(m => m.wc_phoneNr == nr && m.wm_text != "Welkom bij Regelneef")).wm_text);
                chat.Close();
                inbox.Close();
            });
        }

        /// <summary>What the WhatsApp platform does when a message comes in: it calls the backend's incoming-message callback.</summary>
        private void Receive(string from, string text)
        {
            using (var web = new System.Net.WebClient())
            {
                web.Headers[System.Net.HttpRequestHeader.ContentType] = "application/json";
                // The JSON is built by string concatenation without escaping, so the number and
                // text passed in must not contain quotes or backslashes.
                web.UploadString(signedIn.Server.Url + "/whatsapp/incoming", "{\"From\":\"" + from + "\",\"Text\":\"" + text + "\"}");
            }
        }

        [Fact]
        public void Wab_ReceivedMessage_PushedToInboxAndChat_FreeReplyAllowed()
        {
            SignedIn.RunUi(() =>
            {
                const string nr = "+31612340003";
                // The message arrives before the inbox opens, so the first load must already list
                // it.
                Receive(nr, "Goedemorgen");
                var inbox = SignedIn.OpenFromMenu<FormWabInbox>("Communicatie", "WhatsApp");
                var inboxRow = SignedIn.WaitFor(() => Field<List<WabInboxModel>>(inbox, "mainList").FirstOrDefault(m => m.wc_phoneNr == nr));
                Assert.Equal("Goedemorgen", inboxRow.wm_text);
                // wm_received is set, which marks the row as an incoming message.
                Assert.NotNull(inboxRow.wm_received);
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(inbox, "grvMain");
                view.FocusedRowHandle = view.GetRowHandle(Field<List<WabInboxModel>>(inbox, "mainList").IndexOf(inboxRow));
                Field<Button>(inbox, "psbOpen").PerformClick();
                var chat = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormWabChat>().FirstOrDefault(f => f.Visible));
                Func<List<WabMessageDisplayModel>> shown = () => Field<System.Collections.IEnumerable>(chat, "mainList").Cast<WabMessageDisplayModel>().ToList();
                SignedIn.WaitFor(() => shown().Any(m => m.Model.wm_text == "Goedemorgen") ? "" : null);

                // A message that comes in while both are open is pushed to them by the hub, shown as incoming.
                Receive(nr, "Ik ben ziek");
                // The pushed message must show up in the chat marked as not outgoing.
                Assert.False(SignedIn.WaitFor(() => shown().FirstOrDefault(m => m.Model.wm_text == "Ik ben ziek")).IsOutgoing);
                SignedIn.WaitFor(() => Field<List<WabInboxModel>>(inbox, "mainList").Any(m => m.wc_phoneNr == nr && m.wm_text == "Ik ben ziek") ? "" : null);

                // Within 24 hours of it, free text needs no template: the text tab stays and the reply is sent without asking.
                SignedIn.WhenShown<FormWabNewMessage>(message =>
                {
                    // The single receiver must not need a template, since a message from this
                    // number came in just before.
                    Assert.False(Field<List<WabMessageReceiverModel>>(message, "receiverList").Single().TemplateNeeded);
                    var tabs = Field<DevExpress.XtraTab.XtraTabControl>(message, "tabControlMessage");
                    Assert.Same(Field<DevExpress.XtraTab.XtraTabPage>(message, "tabText"), tabs.SelectedTabPage);
                    Type(Field<Control>(message, "mleMessage"), "Beterschap");
                    Field<Button>(message, "psbSend").PerformClick();
                });
                Field<Button>(chat, "psbNewMessage").PerformClick();
                // The reply must appear in the chat marked as outgoing.
                Assert.True(SignedIn.WaitFor(() => shown().FirstOrDefault(m => m.Model.wm_text == "Beterschap")).IsOutgoing);
                SignedIn.WaitFor(() => Application.OpenForms.OfType<FormWabNewMessage>().Any() ? null : "");
                chat.Close();
                inbox.Close();
            });
        }

        [Fact]
        public void WabTemplate_KeptApprovedAndSentFromTheChat_IsKeptAndShown()
        {
            SignedIn.RunUi(() =>
            {
                const string nr = "+31612340002";
                // Kept through the template screen; "Vernieuwen" fetches the review (approved) before it can be picked.
                var list = SignedIn.OpenFromMenu<FormWabTemplate>("Communicatie", "WhatsApp templates");
                SignedIn.WhenShown<FormWabTemplateEdit>(edit =>
                {
                    Type(Field<Control>(edit, "sleWt_name"), "rooster_klaar");
                    // The body holds a {{naam}} parameter, which the field form turns into an
                    // input for a sample value.
                    Field<Control>(edit, "mleWt_bodyText").Text = "Hallo {{naam}}, uw rooster staat klaar.";
                    // Setting Text does not fire Leave, so the body's Leave handler is invoked by
                    // reflection to let the form pick up the parameter.
                    edit.GetType().GetMethod("mleWt_bodyText_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edit, new object[] { null, EventArgs.Empty });
                    Field<Button>(edit, "psbRefreshFieldForm").PerformClick();   // the field form shows the body's parameter
                    ((DevExpress.XtraEditors.TextEdit)SignedIn.WaitFor(() => edit.Controls.Find("txt_rooster_klaar_nl_naam", true).FirstOrDefault())).EditValue = "Sanne";
                    // Before this press, the sample value was typed into the field control named
                    // from the template name, language and parameter.
                    Field<Button>(edit, "psbOk").PerformClick();
                });
                Field<Button>(list, "psbNew").PerformClick();
                Func<WabTemplateDisplayModel> kept = () => Field<System.Collections.IEnumerable>(list, "mainList").Cast<WabTemplateDisplayModel>().FirstOrDefault(m => m.Model.wt_name == "rooster_klaar");
                SignedIn.WaitFor(kept);
                // Refresh fetches the review result; the template has to be approved before the
                // picker below can use it.
                Field<Button>(list, "psbRefresh").PerformClick();
                SignedIn.WaitFor(() => kept()?.Model.wt_status == "APPROVED" ? "" : null);
                list.Close();

                // Only an outgoing message exists for this number, so no 24-hour window is open
                // and the new-message screen needs a template.
                Task.Run(() => AppRoot.Get<IWabRepo>().SendMessage(new WabRepoSendMessageModel { NumberId = 1, To = nr, Message = "Hallo", UserId = AppClass.Instance.UserId })).Wait();
                var inbox = SignedIn.OpenFromMenu<FormWabInbox>("Communicatie", "WhatsApp");
                var inboxRow = SignedIn.WaitFor(() => Field<List<WabInboxModel>>(inbox, "mainList").FirstOrDefault(m => m.wc_phoneNr == nr));
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(inbox, "grvMain");
                view.FocusedRowHandle = view.GetRowHandle(Field<List<WabInboxModel>>(inbox, "mainList").IndexOf(inboxRow));
                Field<Button>(inbox, "psbOpen").PerformClick();
                var chat = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormWabChat>().FirstOrDefault(f => f.Visible));
                Func<List<string>> texts = () => Field<System.Collections.IEnumerable>(chat, "mainList").Cast<object>()
                    .Select(m => ((WabMessageModel)m.GetType().GetProperty("Model").GetValue(m)).wm_text).ToList();

                // Outside the 24 hour window the message screen opens on the template tab; the template is picked there.
                SignedIn.WhenShown<FormWabNewMessage>(message =>
                {
                    // The picker handler is nested because the template button inside the message
                    // screen is what opens it.
                    SignedIn.WhenShown<FormWabTemplate>(picker =>
                    {
                        var row = SignedIn.WaitFor(() => Field<System.Collections.IEnumerable>(picker, "mainList").Cast<WabTemplateDisplayModel>().FirstOrDefault(m => m.Model.wt_name == "rooster_klaar"));
                        var rows = Field<System.Collections.IEnumerable>(picker, "mainList").Cast<object>().ToList();
                        var pickView = Field<DevExpress.XtraGrid.Views.Grid.GridView>(picker, "grvMain");
                        // The focused row is found by the picked row's index in the list, turned
                        // into a grid handle.
                        pickView.FocusedRowHandle = pickView.GetRowHandle(rows.IndexOf(row));
                        ((DevExpress.XtraEditors.TextEdit)SignedIn.WaitFor(() => picker.Controls.Find("txt_rooster_klaar_nl_naam", true).FirstOrDefault())).EditValue = "Piet";
                        Field<Button>(picker, "psbSelect").PerformClick();
                    });
                    var tabs = Field<DevExpress.XtraTab.XtraTabControl>(message, "tabControlMessage");
                    // Waits until the screen has switched to the template tab, which it does when
                    // a template is needed.
                    SignedIn.WaitFor(() => tabs.SelectedTabPage == Field<DevExpress.XtraTab.XtraTabPage>(message, "tabTemplate") ? tabs : null);
                    Field<Button>(message, "psbTemplate").PerformClick();
                    // Send becomes enabled only once a template has been chosen.
                    SignedIn.WaitFor(() => Field<Button>(message, "psbSend").Enabled ? "" : null);
                    Field<Button>(message, "psbSend").PerformClick();
                });
                Field<Button>(chat, "psbNewMessage").PerformClick();
                // The parameter is filled with the value typed in the picker, so the chat must
                // show the body with {{naam}} replaced by that value.
                SignedIn.WaitFor(() => texts().Contains("Hallo Piet, uw rooster staat klaar.") ? "" : null);
                SignedIn.WaitFor(() => Application.OpenForms.OfType<FormWabNewMessage>().Any() ? null : "");
                chat.Close();
                inbox.Close();
            });
        }

        [Fact]
        public void ConnectMulti_DropsTheUnconnectedWorker_ThenSendsToTheConnected()
        {
            SignedIn.RunUi(() =>
            {
                var uzk = AppRoot.Get<IUzkRepo>();
                var connect = AppRoot.Get<IConnectRepo>();
                int linked = Task.Run(() => uzk.Insert(new UzkModel { uk_voornaam = "Sanne", uk_naam = "Appel" })).Result;
                int loose = Task.Run(() => uzk.Insert(new UzkModel { uk_voornaam = "Tom", uk_naam = "Peer" })).Result;
                // The worker links the app to the agency with the id the app shows (FormConnect's "connect from bureau").
                Assert.Equal(0, Task.Run(() => connect.ConnectByBureau(new ConnectByBureauModel { UzkId = linked, RcBureauId = "1", RcUzkId = "RC-4711" })).Result);

                // What a worker list's RegelConnect button does for more than one selected worker.
                _ = ConnectHelpers.ConnectMulti(new List<int> { linked, loose }, Screen.PrimaryScreen);
                // ConnectMulti is started without awaiting it, so its form is found by polling the
                // open forms.
                var multi = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormConnectMulti>().FirstOrDefault(f => f.Visible));
                var rows = Field<System.Collections.IList>(multi, "mainList");
                Func<object, string, object> get = (row, name) => row.GetType().GetProperty(name).GetValue(row);
                // Waits until both workers are listed before typing the message.
                SignedIn.WaitFor(() => rows.Count == 2 ? "" : null);
                Type(Field<Control>(multi, "mleMessage"), "Morgen vrij");

                var seen = new List<string>();
                // The first Send asks whether to remove the worker without the app; Yes drops that
                // row without sending anything, which is why Send is pressed a second time.
                Answer(DialogResult.Yes, seen);   // remove the worker without the app?
                Field<Button>(multi, "psbSend").PerformClick();
                // Only the linked worker's row remains after the first Send.
                Assert.Equal(new object[] { linked }, rows.Cast<object>().Select(r => get(r, "Uk_id")));
                Field<Button>(multi, "psbSend").PerformClick();
                Assert.Equal("Verzonden", SignedIn.WaitFor(() => get(rows[0], "StatusOms") as string is string s && s != "" ? s : null));

                var kept = Task.Run(() => connect.GetUzkMessageList(new UzkMessageGetListCrit { Uk_id = linked })).Result;
                // The linked worker's messages must be the connect message with type 111 and the
                // worker's app id, followed by the sent text with type 1.
                Assert.Equal(new[] { (111, "RC-4711"), (1, "Morgen vrij") }, kept.Select(m => (m.um_mt_id, m.um_text)));
                Assert.Empty(Task.Run(() => connect.GetUzkMessageList(new UzkMessageGetListCrit { Uk_id = loose })).Result);
                // Only the removal question came up during the whole flow.
                Assert.Single(seen);
                multi.Close();
            });
        }

        [Fact]
        public void Connect_InboxListsTheWorkersMessage_ChatKeepsAndShowsTheReply()
        {
            SignedIn.RunUi(() =>
            {
                var uzk = AppRoot.Get<IUzkRepo>();
                var connect = AppRoot.Get<IConnectRepo>();
                int uk = Task.Run(() => uzk.Insert(new UzkModel { uk_voornaam = "Kees", uk_naam = "Klok", uk_init = "K." })).Result;
                Assert.Equal(0, Task.Run(() => connect.ConnectByBureau(new ConnectByBureauModel { UzkId = uk, RcBureauId = "1", RcUzkId = "RC-42" })).Result);
                // The app's service keeps what the worker sends from the app (sender 2).
                string ub = Task.Run(() => uzk.GetItem(uk)).Result.uk_ub_uid;
                // Message type 1 with sender 2 is what the app's service stores for a message from
                // the worker.
                Task.Run(() => connect.InsertUzkMessage(new UzkMessageModel { um_uid = Guid.NewGuid().ToString(), um_uk_id = uk, um_ub_uid = ub, um_mt_id = 1, um_sender = 2, um_text = "Ik ben ziek", um_senddate = DateTime.Now })).Wait();

                var inbox = SignedIn.OpenFromMenu<FormConnectInbox>("Communicatie", "RegelConnect");
                var rows = Field<List<ConnectInboxModel>>(inbox, "mainList");
                var row = SignedIn.WaitFor(() => rows.FirstOrDefault(r => r.um_uk_id == uk));
                // The inbox row must show the name as surname, comma, initials, the message text
                // and connect status 10.
                Assert.Equal(("Klok, K.", "Ik ben ziek", 10), (row.uk_naaminit, row.um_text, row.connectstatus));
                // The list index is used directly as the row handle here.
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(inbox, "grvMain").FocusedRowHandle = rows.IndexOf(row);
                Field<Button>(inbox, "psbOpen").PerformClick();

                var chat = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormConnect>().FirstOrDefault(f => f.Visible));
                var shown = Field<List<UzkMessageModel>>(chat, "mainList");
                SignedIn.WaitFor(() => shown.Any(m => m.um_text == "Ik ben ziek") ? "" : null);
                Type(Field<Control>(chat, "sleMessage"), "Morgen om acht");
                Field<Button>(chat, "psbSend").PerformClick();
                SignedIn.WaitFor(() => shown.Any(m => m.um_text == "Morgen om acht") ? "" : null);   // shown again by the hub's push
                var kept = Task.Run(() => connect.GetUzkMessageList(new UzkMessageGetListCrit { Uk_id = uk })).Result;
                // The stored reply must have sender 1 and the same worker account uid as the
                // incoming message.
                Assert.Contains(kept, m => m.um_text == "Morgen om acht" && m.um_sender == 1 && m.um_ub_uid == ub);
                chat.Close();
                inbox.Close();
            });
        }
    }
}
