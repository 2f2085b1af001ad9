/*
 * Dialog for creating, editing or viewing one key record: a name plus four flags. BeforeShow loads
 * the record when MainId is positive, or leaves model null for a new key. It then fills the
 * controls, hooks ValidateInput and Save into a fresh EditController, and goes read-only when the
 * record has RevokedAt. Save either creates the record and hands the returned key string to
 * FormApiKeyCreated once, or sends a patch for the existing record. The isSaving, saveCompleted,
 * cancelCompleted and createUncertain flags are shared by Save, CancelRow, EndEditCustom and the
 * button and closing handlers, so nothing runs again or closes while a save is pending.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
   public partial class FormApiKeyEdit : FormAppBase2
   {
      private readonly IRegelneefApiKeyRepo repo;
      private RegelneefApiKeyModel model;
      private bool isSaving;
      private bool saveCompleted;
      private bool cancelCompleted;
      /// <summary>
      /// Set when a create returned no usable record or threw before model was assigned; from then
      /// on Save returns at once and Ok stays disabled.
      /// </summary>
      private bool createUncertain;

      public FormApiKeyEdit()
      {
         InitializeComponent();
         chbRead.Properties.Caption = RegelneefStrings.ApiKey_Read;
         chbWrite.Properties.Caption = RegelneefStrings.ApiKey_Write;
         chbImportInbox.Properties.Caption = RegelneefStrings.ApiKey_ImportInbox;
         // In the designer this returns before the repo lookup and permission setup, so repo stays
         // null there.
         if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
         repo = AppRoot.Get<IRegelneefApiKeyRepo>();
         UserPermString = "FORMSETTINGS";
         IsReadOnlyForm = !UserPermItem.Enabled;
         BroadcastString = "APIKEYS";
         OurBeforeShow += BeforeShow;
      }

      private async Task BeforeShow(object sender, EventArgs e)
      {
         if (!UserPermItem.Enabled)
         {
            CancelTheShow = true;
            return;
         }
         // A positive MainId means edit mode: the full list is fetched and searched by Id, and the
         // show is cancelled if no match is found, e.g. MainId 7 absent from the list.
         if (MainId > 0)
         {
            var keys = await repo.List(true);
            model = keys?.FirstOrDefault(key => key.Id == MainId);
            if (model is null)
            {
               OF.InfoBox(Text, RegelneefStrings.ApiKey_KeyUnavailable);
               CancelTheShow = true;
               return;
            }
         }
         sleName.Text = model?.Name ?? "";
         // Defaults for a new key: enabled and read on, write and import-inbox off.
         chbEnabled.Checked = model?.IsEnabled ?? true;
         chbRead.Checked = model?.CanRead ?? true;
         chbWrite.Checked = model?.CanWrite ?? false;
         chbImportInbox.Checked = model?.CanImportInbox ?? false;
         EditController = new EditController(new ObservableObject()) { IsNew = model is null };
         EditController.ValidateAsync += ValidateInput;
         EditController.SaveAsync += Save;
         // A revoked record is view-only; this replaces the permission-based value from the
         // constructor, which is safe to drop because users without permission were already
         // stopped above.
         IsReadOnlyForm = model?.RevokedAt is not null;
         Text = model is null ? RegelneefStrings.ApiKey_CreateTitle : IsReadOnlyForm ? RegelneefStrings.ApiKey_ViewTitle : RegelneefStrings.ApiKey_EditTitle;
         sleName.Properties.ReadOnly = IsReadOnlyForm;
         chbRead.Properties.ReadOnly = IsReadOnlyForm;
         chbWrite.Properties.ReadOnly = IsReadOnlyForm;
         chbImportInbox.Properties.ReadOnly = IsReadOnlyForm;
         chbEnabled.Properties.ReadOnly = IsReadOnlyForm;
         psbOk.Visible = !IsReadOnlyForm;
         psbCancel.Text = IsReadOnlyForm ? SoltaZa.SoltaZaStrings.Sluiten : SoltaZa.SoltaZaStrings.Annuleren;
         // The info panel is shown only when creating, with create text, or for a revoked key,
         // with its revocation time, user and reason.
         lblInfo.Visible = model is null || model.RevokedAt is not null;
         lblInfoIcon.Visible = lblInfo.Visible;
         if (model is null)
            lblInfo.Text = RegelneefStrings.ApiKey_CreateInfo;
         else if (model.RevokedAt is not null)
            lblInfo.Text = string.Format(RegelneefStrings.ApiKey_RevokedInfo, model.RevokedAt.Value.ToString("dd-MM-yyyy HH:mm"), model.RevokedByUserName, model.RevokeReason);
      }

      protected override void EndEditCustom()
      {
         // Only while editable and before save or cancel has finished; a new key always counts as
         // changed, and an existing one only if the patch holds differences.
         if (EditController is not null && !IsReadOnlyForm && !saveCompleted && !cancelCompleted)
            EditController.IsChangedCustom = model is null || ApiKeyHelper.HasChanges(ApiKeyHelper.CreatePatch(model, sleName.Text, chbRead.Checked, chbWrite.Checked, chbImportInbox.Checked, chbEnabled.Checked));
      }

      private Task ValidateInput(object sender, System.ComponentModel.CancelEventArgs e)
      {
         if (!UserPermItem.Enabled || IsReadOnlyForm)
         {
            e.Cancel = true;
            return Task.CompletedTask;
         }
         // The name must be non-blank and at most 100 characters, the same limit as the text box
         // MaxLength.
         if (sleName.Text.IsNullOrWhiteSpace() || sleName.Text.Length > 100)
         {
            e.Cancel = true;
            OF.InfoBox(Text, RegelneefStrings.ApiKey_NameRequired);
            sleName.Focus();
         }
         return Task.CompletedTask;
      }
      private async Task Save(object sender, EditController.OperationEventArgs e)
      {
         if (isSaving || saveCompleted || createUncertain || !UserPermItem.Enabled || IsReadOnlyForm) return;
         isSaving = true;
         // Inputs are disabled across the await so the values read for the request can't be
         // changed mid-save.
         psbOk.Enabled = false;
         psbCancel.Enabled = false;
         sleName.Enabled = false;
         chbRead.Enabled = false;
         chbWrite.Enabled = false;
         chbImportInbox.Enabled = false;
         chbEnabled.Enabled = false;
         try
         {
            if (model is null)
            {
               var result = await repo.Create(ApiKeyHelper.CreateRequest(sleName.Text, chbRead.Checked, chbWrite.Checked, chbImportInbox.Checked, chbEnabled.Checked));
               // A missing key or an Id of zero or less counts as failure; ApiKey is cleared and
               // further creates are blocked.
               if (result?.Key is null || result.Key.Id <= 0)
               {
                  if (result is not null) result.ApiKey = null;
                  createUncertain = true;
                  OF.InfoBox(Text, RegelneefStrings.ApiKey_CreateFailed);
               }
               else
               {
                  model = result.Key;
                  // MainId now points at the new record, so the form refers to it from here on.
                  MainId = model.Id;
                  saveCompleted = true;
                  e.OperationSucceeded = true;
                  try
                  {
                     if (result.ApiKey.IsNullOrWhiteSpace())
                        OF.InfoBox(Text, RegelneefStrings.ApiKey_SecretUnavailable);
                     else
                        using (var form = new FormApiKeyCreated(result.ApiKey))
                        {
                           // The key string is cleared right after being passed to the form, and
                           // again in finally in case showing throws.
                           result.ApiKey = null;
                           form.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                           await form.Show();
                        }
                  }
                  finally
                  {
                     result.ApiKey = null;
                  }
               }
               return;
            }
            var updated = await repo.Update(model.Id, ApiKeyHelper.CreatePatch(model, sleName.Text, chbRead.Checked, chbWrite.Checked, chbImportInbox.Checked, chbEnabled.Checked));
            // An update succeeds only when a record comes back with the same Id;
            // OperationSucceeded is assigned inside the condition.
            if ((e.OperationSucceeded = updated is not null && updated.Id == model.Id))
            {
               model = updated;
               saveCompleted = true;
            }
            else
               OF.InfoBox(Text, RegelneefStrings.ApiKey_SaveFailed);
         }
         catch (Exception)
         {
            // createUncertain is set only when model is still null. If saveCompleted is already
            // true, the exception came from showing the key, so that message is used instead.
            createUncertain = model is null;
            var message = RegelneefStrings.ApiKey_SaveFailed;
            if (saveCompleted) message = RegelneefStrings.ApiKey_SecretUnavailable;
            else if (createUncertain) message = RegelneefStrings.ApiKey_CreateFailed;
            OF.InfoBox(Text, message);
         }
         finally
         {
            isSaving = false;
            // Ok stays disabled after an uncertain create.
            psbOk.Enabled = !createUncertain;
            psbCancel.Enabled = true;
            sleName.Enabled = true;
            chbRead.Enabled = true;
            chbWrite.Enabled = true;
            chbImportInbox.Enabled = true;
            chbEnabled.Enabled = true;
         }
      }

      protected override async Task<bool> CancelRow()
      {
         // Cancel is refused mid-save; once it has succeeded, later calls return true without
         // calling base again.
         if (isSaving) return false;
         if (cancelCompleted) return true;
         cancelCompleted = await base.CancelRow();
         return cancelCompleted;
      }

      private async void OkClick(object sender, EventArgs e)
      {
         await Ok();
      }

      private async void CancelClick(object sender, EventArgs e)
      {
         if (!isSaving) await Cancel();
      }

      private void KeyFormClosing(object sender, FormClosingEventArgs e)
      {
         // The form can't close while a save is awaiting.
         if (isSaving) e.Cancel = true;
      }
   }
}
