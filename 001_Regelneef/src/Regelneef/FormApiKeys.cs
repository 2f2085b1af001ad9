/*
 * Shows the API keys from the repository in a grid and lets the user add or edit a key in a modal
 * editor, or revoke one after entering a reason. BeforeShow checks the permission, binds the grid
 * to a single list, registers it for the "APIKEYS" refresh message and runs the first load.
 * GetData, OpenEditor and RevokeClick share the isBusy flag: while it is set, buttons are
 * disabled, closing is refused, and a load request only sets refreshPending, which is replayed
 * afterwards. Two grid columns are unbound; the form computes their values, and it paints the
 * status cell itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public class FormApiKeys : FormAppBase2
    {
        /// <summary>
        /// Resolved at runtime only, so it stays null when the form is opened in the designer.
        /// </summary>
        private readonly IRegelneefApiKeyRepo repo;
        /// <summary>
        /// Set by GetData, OpenEditor and RevokeClick for the whole of their work; UpdateButtons
        /// and KeyFormClosing read it.
        /// </summary>
        private bool isBusy;
        /// <summary>
        /// Records a load request that arrived while busy; the GetData loop, or the finally blocks
        /// of the editor and revoke handlers, run it later.
        /// </summary>
        private bool refreshPending;
        private OurXtraGrid grdMain;
        private GridView grvMain;
        private GridColumn colName;
        private GridColumn colPublicKeyId;
        private GridColumn colRights;
        private GridColumn colStatus;
        private GridColumn colCreatedByUserName;
        private GridColumn colCreatedAt;
        private GridColumn colLastUsedAt;
        private GridColumn colModifiedByUserName;
        private GridColumn colModifiedAt;
        private GridColumn colRevokedByUserName;
        private GridColumn colRevokedAt;
        private GridColumn colRevokeReason;
        private OurCheckBox chbIncludeRevoked;
        private LabelControl lblApiDisabled;
        private OurButton psbNew;
        private OurButton psbEdit;
        private OurButton psbRevoke;
        private OurButton psbClose;
        /// <summary>
        /// The one list bound as DataSource in BeforeShow; each load passes it together with the
        /// fetched list to RefreshFromNewList rather than rebinding.
        /// </summary>
        private readonly List<RegelneefApiKeyModel> mainList = new List<RegelneefApiKeyModel>();

        public FormApiKeys()
        {
            InitializeComponent();

            // Returns before the repository and grid setup, so the designer can build the form
            // without AppRoot.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
                return;

            repo = AppRoot.Get<IRegelneefApiKeyRepo>();

            UserPermString = "FORMSETTINGS";
            AppClass.Instance.SetGridDefaults(grvMain);
            grvMain.OptionsBehavior.Editable = false;
            grvMain.OptionsSelection.MultiSelect = false;
            // Runs the permission check and the first load before the form appears.
            OurBeforeShow += BeforeShow;
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            if (!UserPermItem.Enabled)
            {
                // Without the permission the form is not shown and nothing is loaded.
                CancelTheShow = true;
                return;
            }

            grdMain.DataSource = mainList;
            grdMain.RegisterForRefreshMessage("APIKEYS");
            await GetData();
        }

        private async Task GetData()
        {
            if (!UserPermItem.Enabled || IsDisposed)
                return;

            // Concurrent requests coalesce: three calls during one load leave refreshPending true
            // once, giving a single extra pass.
            if (isBusy)
            {
                refreshPending = true;
                return;
            }

            do
            {
                refreshPending = false;
                isBusy = true;
                UpdateButtons();
                try
                {
                    // Captures the focused key's Id before the reload so focus can be restored by
                    // Id rather than by row handle.
                    int? selectedId = grdMain.GetFocusedObject<RegelneefApiKeyModel>(grvMain)?.Id;
                    // ConfigureAwait(true) resumes on the UI thread, which the grid updates below
                    // need.
                    var newList = await repo.List(chbIncludeRevoked.Checked).ConfigureAwait(true);
                    // The form can be closed during the await; returning here still runs the
                    // finally block.
                    if (IsDisposed)
                        return;

                    // A null result leaves the grid showing the previous rows.
                    if (newList != null)
                    {
                        grdMain.RefreshFromNewList(grvMain, mainList, newList);
                        if (selectedId.HasValue)
                        {
                            // A negative handle means the key is no longer listed, for example a
                            // revoked key after unticking the checkbox; focus is then left where
                            // the grid puts it.
                            int row = grvMain.LocateByValue("Id", selectedId.Value);
                            if (row >= 0)
                                grvMain.FocusedRowHandle = row;
                        }
                    }
                    // The API setting is read again on every load.
                    lblApiDisabled.Visible = !AppClass.Instance.AppSet.se_ApiEnabled;
                }
                catch (Exception)
                {
                    OF.InfoBox(Text, RegelneefStrings.ApiKey_LoadFailed);
                }
                finally
                {
                    // Cleared on every exit path; UpdateButtons is skipped once the form is
                    // disposed.
                    isBusy = false;
                    if (!IsDisposed)
                        UpdateButtons();
                }
            }
            while (refreshPending && !IsDisposed);
        }

        private void UpdateButtons()
        {
            var key = grdMain.GetFocusedObject<RegelneefApiKeyModel>(grvMain);
            bool enabled = UserPermItem != null && UserPermItem.Enabled && !isBusy;

            psbNew.Enabled = enabled;
            psbEdit.Enabled = enabled && key != null;
            // Switches the caption between two shared strings depending on whether the focused key
            // is revoked.
            psbEdit.Text = key?.RevokedAt != null ? SoltaZaStrings.Raadplegen : SoltaZaStrings.Wijzigen;
            // A key that is already revoked cannot be revoked again.
            psbRevoke.Enabled = enabled && key != null && key.RevokedAt == null;
            chbIncludeRevoked.Enabled = enabled;
        }

        private async Task OpenEditor(bool isNew)
        {
            if (isBusy || !UserPermItem.Enabled)
                return;

            var key = grdMain.GetFocusedObject<RegelneefApiKeyModel>(grvMain);
            if (!isNew && key == null)
                return;

            isBusy = true;
            UpdateButtons();
            try
            {
                using (var form = new FormApiKeyEdit())
                {
                    // -1 tells the editor to create a new key.
                    form.MainId = isNew ? -1 : key.Id;
                    form.IsModal = true;
                    form.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    // isBusy stays set while the modal editor is open, so a load requested
                    // meanwhile is only flagged.
                    await form.Show().ConfigureAwait(true);
                }
            }
            catch (Exception)
            {
                OF.InfoBox(Text, RegelneefStrings.ApiKey_LoadFailed);
            }
            finally
            {
                isBusy = false;
                UpdateButtons();
                // Runs a load that was requested while the editor was open.
                if (refreshPending)
                    await GetData().ConfigureAwait(true);
            }
        }

        private async void RevokeClick(object sender, EventArgs e)
        {
            var key = grdMain.GetFocusedObject<RegelneefApiKeyModel>(grvMain);
            // Same conditions UpdateButtons uses to enable the button; they are checked again in
            // case the handler is reached another way.
            if (isBusy || !UserPermItem.Enabled || key == null || key.RevokedAt != null)
                return;

            isBusy = true;
            UpdateButtons();
            try
            {
                using (var editor = new OurTextEdit())
                {
                    editor.BindByName = false;
                    // The reason is limited to 100 characters.
                    editor.Properties.MaxLength = 100;
                    var args = new XtraInputBoxArgs
                    {
                        Caption = RegelneefStrings.ApiKey_Revoke,
                        Prompt = string.Format(RegelneefStrings.ApiKey_RevokeReason, key.Name),
                        Editor = editor,
                        DefaultResponse = ""
                    };

                    // Prompts again until a non-blank reason is given or the dialog is cancelled.
                    while (true)
                    {
                        var result = XtraInputBox.Show(args);
                        // A null result means the dialog was cancelled; the finally block still
                        // clears isBusy.
                        if (result == null)
                            return;
                        var reason = result.ToString().Trim();
                        if (!reason.IsNullOrWhiteSpace())
                        {
                            // Answering No returns without revoking and without prompting again.
                            if (OF.YesNoWarningBox(Text, string.Format(RegelneefStrings.ApiKey_RevokeConfirm, key.Name), false))
                            {
                                // On success, sends the same message name that the grid registered
                                // for in BeforeShow.
                                if (await repo.Revoke(key.Id, reason).ConfigureAwait(true))
                                    MessengerHelper.SendOurRefreshMessage("APIKEYS");
                                else
                                    OF.InfoBox(Text, RegelneefStrings.ApiKey_SaveFailed);
                            }
                            return;
                        }
                        // A blank or whitespace reason shows the required-field message named by
                        // the reason column's caption, then loops.
                        OF.InfoBox(Text, FieldRequiredMsg(colRevokeReason.Caption));
                    }
                }
            }
            catch (Exception)
            {
                OF.InfoBox(Text, RegelneefStrings.ApiKey_SaveFailed);
            }
            finally
            {
                isBusy = false;
                UpdateButtons();
                if (refreshPending)
                    await GetData().ConfigureAwait(true);
            }
        }

        private void DisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only DateTimeOffset values are reformatted, so a timestamp at 14:05 on 3 March 2024
            // shows as "03-03-2024 14:05"; other values keep the grid's text.
            if (e.Value is DateTimeOffset timestamp) e.DisplayText = timestamp.ToString("dd-MM-yyyy HH:mm");
        }

        private void GridUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Handles only reads; a set request or a row of another type is ignored.
            if (!e.IsGetData || !(e.Row is RegelneefApiKeyModel key))
                return;
            if (e.Column == colRights)
                e.Value = ApiKeyHelper.RightsText(key);
            else if (e.Column == colStatus)
            {
                // Revocation takes precedence, so a revoked key shows as revoked even if IsEnabled
                // is true.
                e.Value = key.RevokedAt != null ? RegelneefStrings.ApiKey_Revoked :
                          (key.IsEnabled ? RegelneefStrings.ApiKey_Enabled : RegelneefStrings.ApiKey_Disabled);
            }
        }

        private void GridDrawStatus(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only status cells are custom drawn; the other cells keep default painting.
            if (e.Column != colStatus || !(grvMain.GetRow(e.RowHandle) is RegelneefApiKeyModel key))
                return;

            string text = e.DisplayText;
            e.Appearance.DrawBackground(e.Cache, e.Bounds);
            // Scales from 96 DPI: at 144 DPI the factor is 1.5, so the icon is 18 wide and starts
            // 7.5 from the cell's left edge.
            float dpiScale = e.Graphics.DpiX / 96f;
            float size = 12 * dpiScale;
            float left = e.Bounds.Left + 5 * dpiScale;
            // Centres the icon vertically: in a 20-high cell at 96 DPI it starts 4 below the top.
            float top = e.Bounds.Top + (e.Bounds.Height - size) / 2f;
            // Saves the graphics state so the clip and anti-aliasing do not carry over to later
            // cells.
            var state = e.Graphics.Save();
            try
            {
                e.Graphics.SetClip(e.Bounds, CombineMode.Intersect);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (var pen = new Pen(e.Appearance.ForeColor, 1.6f * dpiScale))
                {
                    // Icons: circle with a slash for revoked, check mark for enabled, two vertical
                    // bars for disabled.
                    if (key.RevokedAt != null)
                    {
                        e.Graphics.DrawEllipse(pen, left, top, size, size);
                        e.Graphics.DrawLine(pen, left + size * 0.15f, top + size * 0.85f, left + size * 0.85f, top + size * 0.15f);
                    }
                    else if (key.IsEnabled)
                    {
                        e.Graphics.DrawLines(pen, new[]
                        {
                        new PointF(left, top + size * 0.5f),
                        new PointF(left + size * 0.35f, top + size * 0.85f),
                        new PointF(left + size, top + size * 0.1f)
                        });
                    }
                    else
                    {
                        e.Graphics.DrawLine(pen, left + size * 0.3f, top, left + size * 0.3f, top + size);
                        e.Graphics.DrawLine(pen, left + size * 0.7f, top, left + size * 0.7f, top + size);
                    }
                }
            }
            finally { e.Graphics.Restore(state); }

            // The 23-unit offset clears the icon (5 + 12 = 17) with a gap; Math.Max prevents a
            // negative width in narrow columns.
            int textLeft = (int)Math.Ceiling(23 * dpiScale);
            var textBounds = new Rectangle(
                e.Bounds.Left + textLeft,
                e.Bounds.Top,
                Math.Max(0, e.Bounds.Width - textLeft),
                e.Bounds.Height);
            e.Appearance.DrawString(e.Cache, text, textBounds);
            // Stops the grid from drawing the default cell text over the custom drawing.
            e.Handled = true;
        }

        private void GridFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UpdateButtons();
        }

        private async void NewClick(object sender, EventArgs e)
        {
            await OpenEditor(true);
        }

        private async void EditClick(object sender, EventArgs e)
        {
            await OpenEditor(false);
        }

        private async void RefreshClick(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void CloseClick(object sender, EventArgs e)
        {
            await Cancel().ConfigureAwait(true);
        }

        private void KeyFormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while a load, the editor or a revoke is in progress.
            if (isBusy)
                e.Cancel = true;
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormApiKeys));
            lblApiDisabled = new LabelControl();
            chbIncludeRevoked = new OurCheckBox();
            grdMain = new OurXtraGrid();
            grvMain = new GridView();
            colName = new GridColumn();
            colPublicKeyId = new GridColumn();
            colRights = new GridColumn();
            colStatus = new GridColumn();
            colCreatedByUserName = new GridColumn();
            colCreatedAt = new GridColumn();
            colLastUsedAt = new GridColumn();
            colModifiedByUserName = new GridColumn();
            colModifiedAt = new GridColumn();
            colRevokedByUserName = new GridColumn();
            colRevokedAt = new GridColumn();
            colRevokeReason = new GridColumn();
            psbNew = new OurButton();
            psbEdit = new OurButton();
            psbRevoke = new OurButton();
            psbClose = new OurButton();
            ((System.ComponentModel.ISupportInitialize)chbIncludeRevoked.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grvMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbNew).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbRevoke).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbClose).BeginInit();
            SuspendLayout();
            // 
            // lblApiDisabled
            // 
            lblApiDisabled.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblApiDisabled.Appearance.Options.UseTextOptions = true;
            lblApiDisabled.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            lblApiDisabled.AutoSizeMode = LabelAutoSizeMode.None;
            lblApiDisabled.Location = new Point(252, 12);
            lblApiDisabled.Name = "lblApiDisabled";
            lblApiDisabled.Size = new Size(692, 20);
            lblApiDisabled.TabIndex = 0;
            lblApiDisabled.Text = resources.GetString("lblApiDisabled.Text");
            // 
            // chbIncludeRevoked
            // 
            chbIncludeRevoked.BindByName = false;
            chbIncludeRevoked.Location = new Point(12, 12);
            chbIncludeRevoked.Name = "chbIncludeRevoked";
            chbIncludeRevoked.Properties.Caption = resources.GetString("chbIncludeRevoked.Properties.Caption");
            chbIncludeRevoked.Size = new Size(220, 20);
            chbIncludeRevoked.TabIndex = 0;
            chbIncludeRevoked.CheckedChanged += RefreshClick;
            // 
            // grdMain
            // 
            grdMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdMain.CustomSortColumnNames = null;
            grdMain.Location = new Point(8, 36);
            grdMain.MainView = grvMain;
            grdMain.Name = "grdMain";
            grdMain.Size = new Size(996, 328);
            grdMain.TabIndex = 1;
            grdMain.ViewCollection.AddRange(new BaseView[] { grvMain });
            grdMain.OurChoose += EditClick;
            grdMain.OurDataRefresh += RefreshClick;
            // 
            // grvMain
            // 
            grvMain.Columns.AddRange(new GridColumn[] { colName, colPublicKeyId, colRights, colStatus, colCreatedByUserName, colCreatedAt, colLastUsedAt, colModifiedByUserName, colModifiedAt, colRevokedByUserName, colRevokedAt, colRevokeReason });
            grvMain.GridControl = grdMain;
            grvMain.Name = "grvMain";
            grvMain.OptionsView.ColumnAutoWidth = false;
            grvMain.FocusedRowChanged += GridFocusedRowChanged;
            grvMain.CustomDrawCell += GridDrawStatus;
            grvMain.CustomUnboundColumnData += GridUnboundColumnData;
            grvMain.CustomColumnDisplayText += DisplayText;
            // 
            // colName
            // 
            colName.Caption = resources.GetString("colName.Caption");
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 0;
            colName.Width = 241;
            // 
            // colPublicKeyId
            // 
            colPublicKeyId.Caption = resources.GetString("colPublicKeyId.Caption");
            colPublicKeyId.FieldName = "PublicKeyId";
            colPublicKeyId.Name = "colPublicKeyId";
            colPublicKeyId.Visible = true;
            colPublicKeyId.VisibleIndex = 4;
            colPublicKeyId.Width = 109;
            // 
            // colRights
            // 
            colRights.Caption = resources.GetString("colRights.Caption");
            colRights.FieldName = "Rights";
            colRights.Name = "colRights";
            colRights.UnboundDataType = typeof(string);
            colRights.Visible = true;
            colRights.VisibleIndex = 3;
            colRights.Width = 180;
            // 
            // colStatus
            // 
            colStatus.Caption = resources.GetString("colStatus.Caption");
            colStatus.FieldName = "Status";
            colStatus.Name = "colStatus";
            colStatus.UnboundDataType = typeof(string);
            colStatus.Visible = true;
            colStatus.VisibleIndex = 2;
            colStatus.Width = 115;
            // 
            // colCreatedByUserName
            // 
            colCreatedByUserName.Caption = resources.GetString("colCreatedByUserName.Caption");
            colCreatedByUserName.FieldName = "CreatedByUserName";
            colCreatedByUserName.Name = "colCreatedByUserName";
            colCreatedByUserName.Visible = true;
            colCreatedByUserName.VisibleIndex = 6;
            colCreatedByUserName.Width = 120;
            // 
            // colCreatedAt
            // 
            colCreatedAt.Caption = resources.GetString("colCreatedAt.Caption");
            colCreatedAt.FieldName = "CreatedAt";
            colCreatedAt.Name = "colCreatedAt";
            colCreatedAt.Visible = true;
            colCreatedAt.VisibleIndex = 5;
            colCreatedAt.Width = 102;
            // 
            // colLastUsedAt
            // 
            colLastUsedAt.Caption = resources.GetString("colLastUsedAt.Caption");
            colLastUsedAt.FieldName = "LastUsedAt";
            colLastUsedAt.Name = "colLastUsedAt";
            colLastUsedAt.Visible = true;
            colLastUsedAt.VisibleIndex = 1;
            colLastUsedAt.Width = 102;
            // 
            // colModifiedByUserName
            // 
            colModifiedByUserName.Caption = resources.GetString("colModifiedByUserName.Caption");
            colModifiedByUserName.FieldName = "ModifiedByUserName";
            colModifiedByUserName.Name = "colModifiedByUserName";
            colModifiedByUserName.Width = 130;
            // 
            // colModifiedAt
            // 
            colModifiedAt.Caption = resources.GetString("colModifiedAt.Caption");
            colModifiedAt.FieldName = "ModifiedAt";
            colModifiedAt.Name = "colModifiedAt";
            colModifiedAt.Width = 130;
            // 
            // colRevokedByUserName
            // 
            colRevokedByUserName.Caption = resources.GetString("colRevokedByUserName.Caption");
            colRevokedByUserName.FieldName = "RevokedByUserName";
            colRevokedByUserName.Name = "colRevokedByUserName";
            colRevokedByUserName.Width = 130;
            // 
            // colRevokedAt
            // 
            colRevokedAt.Caption = resources.GetString("colRevokedAt.Caption");
            colRevokedAt.FieldName = "RevokedAt";
            colRevokedAt.Name = "colRevokedAt";
            colRevokedAt.Width = 130;
            // 
            // colRevokeReason
            // 
            colRevokeReason.Caption = resources.GetString("colRevokeReason.Caption");
            colRevokeReason.FieldName = "RevokeReason";
            colRevokeReason.Name = "colRevokeReason";
            colRevokeReason.Width = 130;
            // 
            // psbNew
            // 
            psbNew.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            psbNew.Location = new Point(1015, 36);
            psbNew.Name = "psbNew";
            psbNew.Size = new Size(82, 22);
            psbNew.TabIndex = 2;
            psbNew.Text = resources.GetString("psbNew.Text");
            psbNew.Click += NewClick;
            // 
            // psbEdit
            // 
            psbEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            psbEdit.Location = new Point(1015, 60);
            psbEdit.Name = "psbEdit";
            psbEdit.Size = new Size(82, 22);
            psbEdit.TabIndex = 3;
            psbEdit.Text = resources.GetString("psbEdit.Text");
            psbEdit.Click += EditClick;
            // 
            // psbRevoke
            // 
            psbRevoke.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            psbRevoke.Location = new Point(1015, 84);
            psbRevoke.Name = "psbRevoke";
            psbRevoke.Size = new Size(82, 22);
            psbRevoke.TabIndex = 4;
            psbRevoke.Text = resources.GetString("psbRevoke.Text");
            psbRevoke.Click += RevokeClick;
            // 
            // psbClose
            // 
            psbClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            psbClose.Location = new Point(1012, 342);
            psbClose.Name = "psbClose";
            psbClose.Size = new Size(82, 22);
            psbClose.TabIndex = 6;
            psbClose.Text = resources.GetString("psbClose.Text");
            psbClose.Click += CloseClick;
            // 
            // FormApiKeys
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1108, 373);
            Controls.Add(lblApiDisabled);
            Controls.Add(chbIncludeRevoked);
            Controls.Add(grdMain);
            Controls.Add(psbNew);
            Controls.Add(psbEdit);
            Controls.Add(psbRevoke);
            Controls.Add(psbClose);
            MinimumSize = new Size(780, 400);
            Name = "FormApiKeys";
            Text = resources.GetString("$this.Text");
            FormClosing += KeyFormClosing;
            ((System.ComponentModel.ISupportInitialize)chbIncludeRevoked.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)grvMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbNew).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbRevoke).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbClose).EndInit();
            ResumeLayout(false);
        }
    }
}
