/*
 * Collects recipients in a bound list, lets the user remove rows, and stores one copy of the typed
 * message per recipient through connectRepo, showing each row's outcome. AddUzkList fills
 * mainList, which the grid shows once Load binds it. Send blocks repeat clicks with the button's
 * Enabled flag, runs DoValidateAsync (which calls ValidateUnconnected), then inserts the messages
 * one by one while stepping the progress bar. The sentOnce field links the steps: after the first
 * validated send, any later send must first be confirmed.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef {
  public partial class FormConnectMulti : FormAppBase2 {

    /// <summary>
    /// One grid row per recipient; the constructor sets Naam and StatusOms to empty strings so the
    /// grid cells start blank rather than null.
    /// </summary>
    class MessageToModel {
      public MessageToModel() {
        Naam = "";
        StatusOms = "";
      }

      public string Naam { get; set; }
      public string StatusOms { get; set; }
      public int Uk_id { get; set; }
      public string Uk_ub_uid { get; set; }
      /// <summary>
      /// 10; Ubr.UbrStatus UzkBureauStatus.Actief)
      /// </summary>
      public int ConnectStatus { get; set; }
    }

    BindingList<MessageToModel> mainList;
    IUzkRepo uzkRepo;
    IConnectRepo connectRepo;
    /// <summary>
    /// Set to true after the first send passes validation; from then on DoValidateAsync asks before
    /// sending again.
    /// </summary>
    bool sentOnce = false;

    public FormConnectMulti() {
      InitializeComponent();

      mainList = new BindingList<MessageToModel>();
      uzkRepo = AppRoot.Get<IUzkRepo>();
      connectRepo = AppRoot.Get<IConnectRepo>();

      AppClass.Instance.SetGridDefaults(grvMain);
      this.GridViewForSelection = grvMain;
    }

    private void FormConnectMulti_Load(object sender, EventArgs e) {
      // Because mainList is a BindingList, rows added or removed later show up in the grid without
      // rebinding.
      grdMain.DataSource = mainList;
      mleMessage.Properties.MaxLength = ConnectConstants.MaxMessageLength;
    }

    /// <summary>
    /// Being async void, the caller cannot await it, so the rows appear only once GetList has
    /// finished.
    /// </summary>
    public async void AddUzkList(List<int> idList) {
      List<UzkModel> uzkList = await uzkRepo.GetList(idList);
      foreach (var uzk in uzkList) {
        MessageToModel messageTo = new MessageToModel();
        messageTo.Naam = uzk.naaminit;
        messageTo.Uk_id = uzk.uk_id;
        messageTo.Uk_ub_uid = uzk.uk_ub_uid;
        messageTo.ConnectStatus = uzk.connectstatus;
        mainList.Add(messageTo);
      }
    }

    private void psbClose_Click(object sender, EventArgs e) {
      this.Close();
    }

    private void psbDelete_Click(object sender, EventArgs e) {
      var item = grdMain.GetFocusedObject(grvMain) as MessageToModel;
      if (item != null) mainList.Remove(item);
    }

    private async Task<bool> DoValidateAsync() {
      var isValid = true;
      // Each check runs only if the earlier ones passed, so the user sees at most one prompt that
      // rejects the send.
      if (isValid && sentOnce) {
        if (!OF.YesNoBox(this.Text, RegelneefStrings.FormSMS_AlVerzondenDoorgaan, false)) isValid = false;
        else {
          // Old statuses are cleared and shown for a second so that the new results can be told
          // apart from the last run.
          foreach (var item in mainList) item.StatusOms = "";
          grdMain.RefreshDataSource();
          await Task.Delay(1000);          
        }
      }
      if (isValid && mleMessage.Text.IsNullOrWhiteSpace()) {
        isValid = false;
        mleMessage.Focus();
        OF.InfoBox(this.Text, FieldRequiredMsg(grpMessage.Text));
      }
      if (isValid && !ValidateUnconnected()) isValid = false;
      if (isValid && mainList.Count == 0) {
        isValid = false;
        OF.InfoBox(this.Text, RegelneefStrings.FormConnectMulti_MinstensEenOntvanger);
      }
      return isValid;
    }

    /// <summary>
    /// Returns true only when every row has ConnectStatus 10, which includes an empty list. For
    /// statuses 10, 5, 10, answering Yes removes the 5 row but still returns false, so the user
    /// sees the shorter list and must press Send again.
    /// </summary>
    private bool ValidateUnconnected() {
      /// Als er nrs zijn die niet op 10 staan, vraag melding mag/moet verwijderd worden
      var isValid = mainList.Any(m => m.ConnectStatus != 10);
      if (isValid) {
        if (OF.YesNoBox(this.Text, RegelneefStrings.FormConnectMulti_OntbrekendeNrsVerwijderen, true)) {
          // Enumerable.Reverse buffers the rows first, so removing items inside the loop does not
          // break the enumeration.
          foreach (var item in mainList.Reverse()) {
            if (item.ConnectStatus != 10) mainList.Remove(item);
          }
          isValid = false;
          grdMain.EmbeddedNavigator.Refresh();
        }
        else {
          OF.InfoBox(this.Text, RegelneefStrings.FormConnectMulti_WordtNietVerzondenCorrigeer);
        }
      }
      return !isValid;
    }

    private async void PsbSend_Click(object sender, EventArgs e) {
      await Send();
    }

    private async Task Send() {
      // Guards against a second click while the awaits below are running; the finally block always
      // turns the button back on.
      if (psbSend.Enabled) {
        psbSend.Enabled = false;
        try {
          if (await DoValidateAsync()) {
            sentOnce = true;
            var sentCount = 0;
            var totalCount = 0;
            progressBarControl.Position = 0;
            progressBarControl.Visible = true;
            progressBarControl.Properties.Maximum = mainList.Count;
            progressBarControl.Properties.Step = 1;
            using (var hg = new HourGlass()) {
              // The loop works on a snapshot, so changes to mainList during the awaits cannot
              // break it.
              foreach (var msgTo in mainList.ToList()) {
                totalCount++;
                progressBarControl.PerformStep();
                var msg = new UzkMessageModel();
                msg.um_uk_id = msgTo.Uk_id;
                msg.um_mt_id = 1;
                msg.um_text = mleMessage.Text;
                msg.um_sender = 1;
                msg.um_ub_uid = msgTo.Uk_ub_uid;
                msg.um_bureauUserId = AppClass.Instance.UserId;
                msg.um_bureauUserName = AppClass.Instance.UserNaam;
                var result = await connectRepo.InsertUzkMessage(msg);
                if (result > 0) {
                  msgTo.StatusOms = "Verzonden";
                  sentCount++;
                }
                else msgTo.StatusOms = "Niet verzonden";
              }
              Application.DoEvents();
            }
            grdMain.RefreshDataSource();
            string resultText = "";
            if (sentCount > 0) resultText += $"{RegelneefStrings.FormConnectMulti_AantalVerzonden}: {sentCount.ToString()}";
            // With 5 rows and 3 inserts that returned above zero, the notice reads the sent count
            // 3 and, on a new line, the not-sent count 2.
            var notSentCount = (mainList.Count - sentCount);
            if (notSentCount > 0) resultText += $"\n{RegelneefStrings.FormConnectMulti_AantalNietVerzonden}: {notSentCount.ToString()}";
            OF.TaskbarNotifier(RegelneefStrings.FormConnectMulti_Verzendresultaat, resultText);
            // The text is kept when any send failed, so the user can send it again.
            if (notSentCount == 0) mleMessage.Text = string.Empty;
            psbClose.Text = SoltaZaStrings.Sluiten;
            psbClose.Focus();
          }
        }
        finally {
          psbSend.Enabled = true;
          progressBarControl.Visible = false;
        }
      }
    }
    private void grvMain_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) {
      // The default indicator is drawn first and the connect status is drawn over it; Handled
      // stops the grid from drawing over both.
      e.DefaultDraw();

      var item = grvMain.GetRow(e.RowHandle) as MessageToModel;
      if (item != null) ConnectHelpers.DrawRowIndicatorConnectStatus(e, item.ConnectStatus);
      e.Handled = true;
    }
  }
}
