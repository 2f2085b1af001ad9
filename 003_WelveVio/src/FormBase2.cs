/*
 * Base window for the application's edit and selection forms, built on a skinned XtraForm. Show
 * decides whether the form runs as a modal dialog, a floating tabbed document or an MDI child,
 * awaits the OurBeforeShow handlers, honours CancelTheShow and raises OurAfterShow once. Editing
 * goes through an EditController: its EditObject is bound to child controls by their names, and
 * Ok, Cancel and the Escape key lead to SaveRow and CancelRow, which combine the controller's
 * change flag with CurrentRowIsChangedCustom. The form registers with its FormShell when it gets
 * one and leaves that list when closing is not cancelled. LatestScreen and
 * FormBaseHelper.CenterCorrection are static, so all instances share them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using SoltaZa;

namespace WelveVio;

public class FormBase2 : XtraForm, IFormBase
{
    /// <summary>
    /// Read by the KeyDown handler; while true, Escape runs Cancel. Starts as true.
    /// </summary>
    private bool escapeWillCancel = true;
    private string broadcastString;
    private string helpTopic = "";
    private string userPermString;
    private bool isReadOnlyForm;
    private bool customMDIChildPositions;

    /// <summary>
    /// Set through AppFormShell, which also adds this form to the shell's list; FormBase_Closing
    /// removes it again.
    /// </summary>
    private FormShell appFormShell;
    /// <summary>
    /// Makes OnOurAfterShow raise OurAfterShow at most once per instance, even though the modal
    /// path calls it on every activation.
    /// </summary>
    private bool afterShowHasBeenCalled;

    /// <summary>
    /// Grid whose selected rows AcceptSelection checks and GetSelectedList reads; the selection
    /// features do nothing while it is null.
    /// </summary>
    public GridView GridViewForSelection { get; set; }

    /// <summary>
    /// Set for the duration of Ok, so a second Ok started while the first is still awaiting SaveRow
    /// returns false instead of saving again.
    /// </summary>
    private bool okIsRunning = false;
    private int mainId;
    private UserPermItem userPermItem;
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// Backing flag for edits the EditController does not track; it is read and written through
    /// CurrentRowIsChangedCustom so that its events fire.
    /// </summary>
    private bool currentRowIsChangedCustom;

    /// <summary>
    /// Assigning a controller whose EditObject is set binds the form's controls at once through
    /// BindControlsByName; with a null EditObject no binding happens here.
    /// </summary>
    [Browsable(false)]
    public EditController EditController
    {
        get { return _editController; }
        set
        {
            _editController = value;
            if (_editController.EditObject != null) {
                this.BindControlsByName();
            }
        }
    }
    private EditController _editController;

    #region ReceiveBroadcastMessage

    public virtual void ReceiveBroadcastMessage(IFormBase Sender, string Msg) {
        //By default, forms ignore any broadcast
        //Specific Forms may override this as needed
    }

    #endregion

    #region Help

    /// <summary>
    /// The setter only ever turns the help button on: that needs design mode off, a non-empty
    /// LibClass.Instance.HelpFile and a topic that is not blank, and clearing the topic later
    /// leaves the button visible.
    /// </summary>
    public string HelpTopic {
        get { return helpTopic; }
        set {
            helpTopic = value;

            //Show Help Button
            if (!base.DesignMode && LibClass.Instance.HelpFile != "" && !HelpTopic.IsNullOrWhiteSpace()) {
                base.HelpButton = true;
            }
        }
    }

    #endregion

    /// <summary>
    /// When true, the modal path of Show sets StartPosition to CenterParent before ShowDialog.
    /// </summary>
    public bool AutoCenterWhenModal { get; set; } = true;

    /// <summary>
    /// In Show, true keeps the form out of the simulated modal mode on the tabbed path and shows it
    /// as a plain document there; on the MDI path it makes CenterAlmost enlarge the form to the
    /// parent's client area.
    /// </summary>
    public bool AdjustToBiggerScreen { get; set; }

    [Browsable(false)]
    public bool PreventAutoModal { get; set; }

    [Browsable(false)]
    public bool CancelTheShow { get; set; }

    [Browsable(false)]
    public TabbedSettings TabbedSettings { get; set; }

    /// <summary>
    /// Show awaits this on every path before displaying the form, so handlers can prepare data or
    /// set CancelTheShow.
    /// </summary>
    [Description("Voor acties voor de show van dit form")]
    public event OurBeforeShowEventHandler OurBeforeShow;

    /// <summary>
    /// Raised at most once, from OnOurAfterShow.
    /// </summary>
    [Description("Voor acties na de show van dit form")]
    public event OurAfterShowEventHandler OurAfterShow;

    /// <summary>
    /// Raised by the CurrentRowIsChangedCustom getter before it returns the flag, so a handler that
    /// updates the flag changes the value being read.
    /// </summary>
    [Description("Actie voor het checken van CurrentRowIsChangedCustom")]
    public event OurBeforeRowChangedCheckEventHandler OurBeforeRowChangedCheck;

    /// <summary>
    /// Raised by the CurrentRowIsChangedCustom setter with the new value, including when it is
    /// reset after a save or a cancel.
    /// </summary>
    [Description("Actie na het veranderen van CurrentRowIsChangedCustom")]
    public event OurAfterCurrentRowIsChangedCustomEventHandler OurAfterCurrentRowIsChangedCustom;

    /// <summary>
    /// Returns a Task so DoOurBeforeShow can await the handler before Show continues.
    /// </summary>
    public delegate System.Threading.Tasks.Task OurBeforeShowEventHandler(object sender, System.EventArgs e);

    public delegate void OurAfterShowEventHandler(object sender, System.EventArgs e);

    public delegate void OurBeforeRowChangedCheckEventHandler(object sender, System.EventArgs e);

    public delegate void OurAfterCurrentRowIsChangedCustomEventHandler(object sender, bool value);

    /// <summary>
    /// Defaults: not a selection form, no selection made, tabbed display off, and
    /// CustomMDIChildPositions on so that MDI children are placed by CenterAlmost.
    /// </summary>
    public FormBase2() {
        this.IsSelectForm = false;
        this.SelectionIsMade = false;
        TabbedSettings = new TabbedSettings {ShowTabbed = false};
        this.InitializeComponent();
        this.CustomMDIChildPositions = true;
    }

    [Browsable(false)]
    public bool SelectionIsMade { get; set; }

    [Browsable(false)]
    public bool CustomMDIChildPositions
    {
        get { return customMDIChildPositions; }
        set
        {
            customMDIChildPositions = value;
        }
    }

    /// <summary>
    /// Closes the form with SelectionIsMade set only when the grid has at least one selected row;
    /// with no grid or no selection nothing happens and the form stays open.
    /// </summary>
    protected void AcceptSelection() {
        if (GridViewForSelection != null && GridViewForSelection.SelectedRowsCount > 0) {
            SelectionIsMade = true;
            this.Close();
        }
    }

    /// <summary>
    /// Marks the form as a selection form; multi-select is switched on only when asked for and a
    /// grid is assigned, and an existing MultiSelect setting is never turned off here.
    /// </summary>
    public void EnableSelection(bool isMultiSelect) {
        IsSelectForm = true;
        if (isMultiSelect && GridViewForSelection != null) {
            GridViewForSelection.OptionsSelection.MultiSelect = true;
        }
    }

    /// <summary>
    /// Returns an empty list unless a selection was accepted through AcceptSelection, the grid sits
    /// on an OurXtraGrid and rows are selected; each row is taken in GetSelectedRows order and cast
    /// to T, so a row object of another type throws InvalidCastException.
    /// </summary>
    public System.Collections.Generic.List<T> GetSelectedList<T>() {
        System.Collections.Generic.List<T> list = new System.Collections.Generic.List<T>();
        if (GridViewForSelection != null && GridViewForSelection.GridControl is OurXtraGrid && SelectionIsMade
            && GridViewForSelection.SelectedRowsCount > 0) {
            int[] selectedRows = GridViewForSelection.GetSelectedRows();
            for (int i = 0; i < selectedRows.Length; i++) {
                list.Add((T)GridViewForSelection.GetRow(selectedRows[i]));
            }
        }
        return list;
    }

    /// <summary>
    /// Resolves the shell from MdiParent; when MdiParent is null a debug message goes to OF.InfoBox
    /// and AppFormShell keeps whatever value it had.
    /// </summary>
    public async System.Threading.Tasks.Task Show() {
        if (this.MdiParent != null) {
            this.AppFormShell = this.MdiParent as FormShell;
        }
        else {
            OF.InfoBox("SysaLin debug info", "Show: MdiParent == null");
        }

        // Modal is chosen when IsModal is already set, or when PreventAutoModal is off, a form is
        // active, and either there is no tabbed view and the active form is not an MDI container,
        // or there is a tabbed view, neither AdjustToBiggerScreen nor ShowTabbed is set and the
        // active FormBase2 or FormBase is itself modal.
        bool showModal = false;
        if (IsModal)
        {
            showModal = true;
        }
        else if (!PreventAutoModal && Form.ActiveForm != null)
        {
            if (AppFormShell.ShellTabbedView == null)
            {
                if (!Form.ActiveForm.IsMdiContainer)
                {
                    showModal = true;
                }
            }
            else
            {
                //Simulate ShowModal with Xtra(Floatting)Tabbed
                if (!AdjustToBiggerScreen && !TabbedSettings.ShowTabbed)
                {
                    if (Form.ActiveForm is FormBase2)
                    {
                        if (((FormBase2)Form.ActiveForm).IsModal)
                        {
                            showModal = true;
                        }
                    }
                    else if (Form.ActiveForm is FormBase)
                    {
                        if (((FormBase)Form.ActiveForm).IsModal)
                        {
                            showModal = true;
                        }
                    }
                }
            }
        }

        if (showModal)
        {
            if (this.MdiParent != null) {
                // Windows Forms does not allow ShowDialog on a form that is still an MDI child, so
                // the parent link is dropped first.
                this.MdiParent = (Form)null;
            }
            if (AutoCenterWhenModal) {
                this.Center();
            }
            // The handlers run after centring and before the box buttons change, so a cancel
            // returns before anything else on the form is altered.
            await DoOurBeforeShow();
            if (CancelTheShow) {
                return;
            }
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            // Records the chosen mode, so forms opened from this one see it as modal when they
            // make their own choice.
            if (!this.IsModal & showModal)
            {
                this.IsModal = true;
            }

            // ShowDialog blocks until the dialog closes, so OurAfterShow is raised from the
            // Activated event while the dialog is up, and the handler is detached once it returns;
            // afterShowHasBeenCalled stops repeated activations from raising it again.
            Activated += this.FormBaseActivatedChanged_;
            ShowDialog();
            Activated -= this.FormBaseActivatedChanged_;
        } else {
            // Classic MDI: with CustomMDIChildPositions set the form is placed by CenterAlmost
            // before the handlers run, then shown as a child, and OurAfterShow is raised right
            // away.
            if (this.AppFormShell.ShellTabbedView == null) {
                if (this.CustomMDIChildPositions) {
                    CenterAlmost(this.AdjustToBiggerScreen);
                }
                await DoOurBeforeShow();
                if (CancelTheShow) {
                    return;
                } else {
                    base.Show();
                    this.OnOurAfterShow();
                }
            } else {
                await DoOurBeforeShow();
                if (CancelTheShow) {
                    return;
                }

                // With a tabbed view, AdjustToBiggerScreen or ShowTabbed shows the form as a
                // normal document; otherwise it becomes a floating document at the centred
                // Location, widened by both borders and heightened by the caption plus both
                // borders, e.g. 400x300 with caption 34 and margin 0 floats at 400x334.
                if (AdjustToBiggerScreen || this.TabbedSettings.ShowTabbed) {
                    base.Show();
                } else {
                    this.CenterAlmost(false);
                    FormInfoModel info = GetFormInfo();
                    AppFormShell.ShellTabbedView.AddFloatDocument(this
                        , Location
                        , new Size(Size.Width + info.Margin * 2
                              , Size.Height + info.CaptionHeight + info.Margin * 2));
                }
                this.OnOurAfterShow();
            }
        }
    }
        
    /// <summary>
    /// Measures the active skin's frame: caption height from the caption element's image part and
    /// border width from the left frame element's minimum width, falling back to 34 and 0 when the
    /// skin or an element is missing.
    /// </summary>
    private FormInfoModel GetFormInfo() {
        FormInfoModel info = new FormInfoModel {CaptionHeight = 34, Margin = 0};
        Skin curSkin = FormSkins.GetSkin(this.LookAndFeel);
        if (curSkin != null) {
            SkinElement element = curSkin[FormSkins.SkinFormCaption];
            if (element != null) {
                info.CaptionHeight = element.Image.ImagePartSize.Height;
            }
            SkinElement skinElemFormBorder = curSkin[FormSkins.SkinFormFrameLeft];
            if (skinElemFormBorder != null) {
                info.Margin = skinElemFormBorder.Size.MinSize.Width;
            }
        }

        return info;
    }

    /// <summary>
    /// Awaits the handlers only when there are subscribers, and passes null as the event args.
    /// </summary>
    private async System.Threading.Tasks.Task DoOurBeforeShow() {
        if (OurBeforeShow != null) {
            await OurBeforeShow(this, null);
        }
    }

    /// <summary>
    /// An override that does not call the base skips both the once-only guard and the event.
    /// </summary>
    protected virtual void OnOurAfterShow() {
        if (!this.afterShowHasBeenCalled) {
            this.afterShowHasBeenCalled = true;
            if (OurAfterShow != null) {
                OurAfterShow(this, null);
            }
        }
    }

    /// <summary>
    /// Attached only around ShowDialog, in the modal path of Show.
    /// </summary>
    private void FormBaseActivatedChanged_(object sender, System.EventArgs e) {
        this.OnOurAfterShow();
    }

    /// <summary>
    /// Only BottomLeft moves the form: to the left edge, with its bottom 90 pixels above the
    /// parent's client bottom, e.g. client height 800 and form height 300 give y = 410. Other
    /// corners leave the location unchanged; MdiParent must be set.
    /// </summary>
    public void SetPosition(RectangleCorners rectangleCorner) {
        if (rectangleCorner == RectangleCorners.BottomLeft) {
            this.Location = new System.Drawing.Point(0, this.MdiParent.ClientSize.Height - 90 - this.Height);
        }
    }
            
    /// <summary>
    /// Enlarging runs only when asked for: a width below the parent's client width becomes that
    /// width minus 100, and a height below client height minus 106 becomes client height minus 176,
    /// e.g. a 1200x800 client area with a 600x400 form gives 1100x624.
    /// </summary>
    public void CenterAlmost(bool adjustToBiggerMdiScreen) {
        if (adjustToBiggerMdiScreen) {
            if (this.Width < this.MdiParent.ClientSize.Width) {
                this.Width = this.MdiParent.ClientSize.Width - 100;
            }
            if (this.Height < this.MdiParent.ClientSize.Height - 106) {
                this.Height = this.MdiParent.ClientSize.Height - 106 - 70;
            }
        }

        int x;
        int y;
        int plusX = 0;
        int plusY = 0;
        int corr = 30;

        // The shared counter picks a 30-pixel nudge in one of four directions (down, right, up,
        // left for values 1 to 4); any other value adds no offset.
        if (FormBaseHelper.CenterCorrection == 1) {
            plusX = 0;
            plusY = corr;
        } else if (FormBaseHelper.CenterCorrection == 2) {
            plusX = corr;
            plusY = 0;
        } else if (FormBaseHelper.CenterCorrection == 3) {
            plusX = 0;
            plusY = -corr;
        } else if (FormBaseHelper.CenterCorrection == 4) {
            plusX = -corr;
            plusY = 0;
        }

        // Centres within the MDI parent's client area less 106 pixels of height and clamps at 0,
        // e.g. client 1200x800, form 600x400 and counter 1 give x = 300 and y = (800 - 106 - 400)
        // / 2 + 30 = 177.
        if (AppFormShell.ShellTabbedView == null) {
            // --- mdi child
            x = (this.MdiParent.ClientSize.Width - this.Width) / 2 + plusX;
            if (x < 0) {
                x = 0;
            }
            y = (this.MdiParent.ClientSize.Height - 106 - this.Height) / 2 + plusY;
            if (y < 0) {
                y = 0;
            }
            this.Location = new Point(x, y);
        } else {
            // --- tabbed child            
            x = (TargetScreen.Bounds.Width - this.Width) / 2 + plusX;
            if (x < 0) {
                x = 0;
            }
            y = (TargetScreen.Bounds.Height - 106 - this.Height) / 2 + plusY;                
            if (y < 0) {
                y = 0;
            }
            // On the tabbed path the same arithmetic runs against TargetScreen's bounds and is
            // then shifted by that screen's left and top, so the form lands on that screen in
            // desktop coordinates.
            this.Location = new Point(TargetScreen.Bounds.Left + x, TargetScreen.Bounds.Top + y);
        }
        // Advances the counter after every placement and wraps 4 back to 1, so consecutive forms
        // get different nudges; a value below 1 just grows by one per call.
        FormBaseHelper.CenterCorrection = FormBaseHelper.CenterCorrection + 1;
        if (FormBaseHelper.CenterCorrection > 4) {
            FormBaseHelper.CenterCorrection = 1;
        }
    }

    [Browsable(false)]
    public bool IsSelectForm { get; private set; }

    /// <summary>
    /// True for a new record or a virtual append; false when there is no controller.
    /// </summary>
    protected bool IsAppend
    {
        get
        {
            bool isAppend = false;
            if (EditController != null) {
                if (EditController.IsNew || EditController.IsVirtualAppend) {
                    isAppend = true;
                }
            }

            return isAppend;
        }
    }

    /// <summary>
    /// Without a controller the record counts as valid.
    /// </summary>
    private async System.Threading.Tasks.Task<bool> ValidateRecord() {
        bool validOk = true;
        if (EditController != null) {
            validOk = await EditController.DoValidate();
        }
        return validOk;
    }

    /// <summary>
    /// Hook called first in SaveRow, before EndEditCustom and before any change flag is read.
    /// </summary>
    protected virtual bool PreSaveRow() {
        return true;
    }

    /// <summary>
    /// Hook called only after a save reported success and any refresh message was sent.
    /// </summary>
    protected virtual bool AfterSaveRow() {
        return true;
    }

    /// <summary>
    /// Hook for saving data outside the EditController; SaveRow calls it only when
    /// CurrentRowIsChangedCustom is true, and a true result clears that flag and counts the save as
    /// successful.
    /// </summary>
    protected virtual async System.Threading.Tasks.Task<bool> SaveCustomData() {
        return await System.Threading.Tasks.Task.FromResult(true);
    }

    /// <summary>
    /// Called before the change flags are read in SaveRow, CancelRow and Cancel; editor input that
    /// a derived form commits here is counted in those flags.
    /// </summary>
    protected virtual void EndEditCustom() {
    }

    [Browsable(false)]
    public bool IsModal { get; set; }

    /// <summary>
    /// The setter also calls FormList_Add on the new shell, so the value must not be null.
    /// </summary>
    protected FormShell AppFormShell
    {
        get { return appFormShell; }
        set
        {
            appFormShell = value;
            appFormShell.FormList_Add(this);
        }
    }

    /// <summary>
    /// Message that SaveRow sends through MessengerHelper.SendOurRefreshMessage after a successful
    /// save.
    /// </summary>
    protected string BroadcastString
    {
        get { return broadcastString; }
        set { broadcastString = value; }
    }

    /// <summary>
    /// Outside design mode the permission item is loaded only when none is stored yet, then its
    /// View flag is copied into IsReadOnlyForm; later assignments reuse the stored item even if the
    /// string differs.
    /// </summary>
    protected string UserPermString
    {
        get { return userPermString; }
        set {
            userPermString = value;
            if (!DesignMode) {
                if (this.userPermItem == null) {
                    UserPerm up = new UserPerm();
                    this.UserPermItem = up.GetItem(UserPermString);
                }
                this.IsReadOnlyForm = this.UserPermItem.View;
            }
        }
    }

    protected bool EscapeWillCancel
    {
        get { return escapeWillCancel; }
        set { escapeWillCancel = value; }
    }

    /// <summary>
    /// Read-only forms skip saving in Ok and the confirmation in Cancel unless IsAppend is true,
    /// and always skip CancelRow on closing.
    /// </summary>
    protected bool IsReadOnlyForm
    {
        get { return isReadOnlyForm; }
        set { isReadOnlyForm = value; }
    }

    /// <summary>
    /// Only sets StartPosition; it takes effect the next time the form is shown.
    /// </summary>
    public void Center() {
        base.StartPosition = FormStartPosition.CenterParent;
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Editable or appending forms close only if CancelRow reports that the cancel went through;
    /// read-only forms and forms without a controller close at once. Returns whether Close was
    /// called.
    /// </summary>
    protected async System.Threading.Tasks.Task<bool> Cancel() {
        bool doClose = false;
        if (EditController != null) {
            if (!IsReadOnlyForm || IsAppend) {
                EndEditCustom();
                bool notCanceled = await CancelRow();
                if (notCanceled) {
                    doClose = true;
                }
            } else {
                doClose = true;
            }
        } else {
            doClose = true;
        }

        if (doClose) {
            this.Close();
        }
        return doClose;
    }

    /// <summary>
    /// Saves when a controller exists and the form is editable or appending; the form closes when
    /// the save succeeded or no save was needed, and stays open after a failed save. A reentrant
    /// call returns false without doing anything.
    /// </summary>
    protected async System.Threading.Tasks.Task<bool> Ok() {
        bool retVal = true;
        if (!this.okIsRunning) {
            this.okIsRunning = true;
            try {
                bool doSave = false;
                if (EditController != null) {
                    if (!IsReadOnlyForm) {
                        doSave = true;
                    } else {
                        if (IsAppend) {
                            doSave = true;
                        }
                    }
                }

                if (doSave) {
                    retVal = await SaveRow();
                }

                if (retVal) {
                    this.Close();
                }
            } finally {
                okIsRunning = false;
            }
        } else {
            retVal = false;
        }

        return retVal;
    }

    /// <summary>
    /// Change flags are read after EndEditCustom; the record is validated and saved only when
    /// tracked fields, custom fields or a virtual append are pending, and with nothing pending the
    /// result is true without a save.
    /// </summary>
    protected async System.Threading.Tasks.Task<bool> SaveRow() {
        this.PreSaveRow();
        bool isSuccess = false;

        this.EndEditCustom();
        // Reading CurrentRowIsChangedCustom raises OurBeforeRowChangedCheck, so it is read once
        // into a local.
        bool customFieldsHaveChanged = this.CurrentRowIsChangedCustom;
        bool updatableFieldsHaveChanged = this.EditController.IsChanged;
        if (updatableFieldsHaveChanged || customFieldsHaveChanged || this.EditController.IsVirtualAppend) {
            bool isValid = await this.ValidateRecord();
            if (isValid) {
                try {
                    if (updatableFieldsHaveChanged) {
                        isSuccess = await EditController.DoSave();
                    }

                    // A true SaveCustomData result sets success even when DoSave returned false,
                    // and a false one leaves DoSave's outcome; with a virtual append and no
                    // changes neither save runs and the result stays false.
                    if (customFieldsHaveChanged) {
                        bool doWork = await this.SaveCustomData();
                        if (doWork) {
                            isSuccess = true;
                            this.CurrentRowIsChangedCustom = false;
                        }
                    }

                    // A null or empty BroadcastString means no refresh message is sent.
                    if (isSuccess && !string.IsNullOrEmpty(this.BroadcastString)) {
                        MessengerHelper.SendOurRefreshMessage(this.BroadcastString);
                    }

                    if (isSuccess) this.AfterSaveRow();
                } catch (Exception ex) {
                    // Exceptions from the saves, the refresh message or AfterSaveRow are reported
                    // with the form caption, and isSuccess keeps the value it had before the
                    // throw.
                    OF.InfoBox(this.Text, ex.Message);
                }
            }
        } else {
            isSuccess = true;
        }

        return isSuccess;
    }

    /// <summary>
    /// Returns true when nothing changed or the user confirmed; the question differs for new or
    /// virtually appended rows and edited ones, and confirming runs DoCancel and clears the custom
    /// flag. Declining returns false so callers keep the form open.
    /// </summary>
    protected virtual async System.Threading.Tasks.Task<bool> CancelRow() {
        bool cancelled = true;
        if (EditController != null) {
            EndEditCustom();
            if (RowHasChanged) {
                string msg;
                if (EditController.IsNew || EditController.IsVirtualAppend) {
                    msg = WelveVioStrings.FormBase_InvoerenEchtAnnuleren;
                }
                else {
                    msg = WelveVioStrings.FormBase_WijzigingenEchtAnnuleren;
                }

                if (OF.YesNoWarningBox(this.Text, msg, true)) {
                    await EditController.DoCancel();
                    CurrentRowIsChangedCustom = false;
                } else {
                    cancelled = false;
                }
            }
        }

        return cancelled;
    }

    /// <summary>
    /// Combines the controller's tracked changes with the custom flag, so reading it raises
    /// OurBeforeRowChangedCheck; false without a controller.
    /// </summary>
    protected bool RowHasChanged
    {
        get {
            bool hasChanged = false; 
            if (EditController != null) {
                if (EditController.IsChanged || CurrentRowIsChangedCustom) {
                    hasChanged = true;
                }
            }

            return hasChanged;
        }
    }

    /// <summary>
    /// KeyPreview lets the form's KeyDown see Escape before the focused child control handles it;
    /// the other handlers wire up help, closing and screen tracking.
    /// </summary>
    private void InitializeComponent() {
        this.SuspendLayout();
        // FormBase2
        this.AutoScaleMode = AutoScaleMode.None;
        this.ClientSize = new Size(283, 264);
        this.KeyPreview = true;
        this.Name = "FormBase2";
        this.Text = "FormBase";
        this.HelpButtonClicked += this.FormBase_HelpButtonClicked;
        this.Closing += FormBase_Closing;
        this.LocationChanged += FormBase2_LocationChanged;
        this.KeyDown += this.FormBase_KeyDown;
        this.ResumeLayout(false);
    }

    /// <summary>
    /// A pending shell close cancels the closing; otherwise an editable form with a controller runs
    /// CancelRow, which may ask the user, and if the close still stands the form is removed from
    /// its shell's list.
    /// </summary>
    private async void FormBase_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
        if (LibClass.Instance.FormAppShellInstance.ShellCloseRequestPending) {
            e.Cancel = true;
        }
        if (e.Cancel == false && this.EditController != null && !IsReadOnlyForm) {
            bool notCanceled = await this.CancelRow();
            if (notCanceled == false) {
                e.Cancel = true;
            }
        }

        if (e.Cancel == false) {
            if (this.appFormShell != null) {
                this.appFormShell.FormList_Remove(this);
            } else {
                OF.InfoBox("SysaLin debug info", "FormBase_Closing: this.appFormShell = null");
            }
        }
    }

    /// <summary>
    /// Escape goes through Cancel, so unsaved changes are confirmed before the form closes.
    /// </summary>
    private async void FormBase_KeyDown(object sender, KeyEventArgs e) {
        if (e.KeyCode == Keys.Escape && escapeWillCancel) {
            await this.Cancel();
        }
    }

    /// <summary>
    /// The getter raises OurBeforeRowChangedCheck on every read and the setter raises
    /// OurAfterCurrentRowIsChangedCustom on every write, even when the value stays the same.
    /// </summary>
    public bool CurrentRowIsChangedCustom
    {
        get {
            if (OurBeforeRowChangedCheck != null) {
                OurBeforeRowChangedCheck(this, null);
            }
            return currentRowIsChangedCustom;
        }
        set
        {
            currentRowIsChangedCustom = value;

            if (OurAfterCurrentRowIsChangedCustom != null) {
                OurAfterCurrentRowIsChangedCustom(this, value);
            }
        }
    }

    /// <summary>
    /// Delegates to the controller, so EditController must be set.
    /// </summary>
    public bool FieldHasChanged(string fieldName) {
        return this.EditController.PropertyIsChanged(fieldName);
    }

    /// <summary>
    /// The field name is the control name without its first three characters, lowercased, e.g.
    /// "txtCustomerName" gives "customername"; a name shorter than three characters and any failure
    /// while binding are rethrown wrapped with the control's name.
    /// </summary>
    public static void BindControl(Control control, ObservableObject observable) {
        try {
            string fieldName = control.Name.Substring(3, control.Name.Length - 3).ToLower();
            BindControl(control, fieldName, observable);
        } catch (Exception ex) {
            throw new Exception("Bindcontrol problem with " + control.Name, ex);
        }
    }

    /// <summary>
    /// Picks the bound property by control type: text editors bind Text, date, time, picker and
    /// image combo controls bind Value or EditValue, numeric editors EditValue, check boxes
    /// Checked, and anything else Text. Only the date group uses the overload with formatting,
    /// OnPropertyChanged updates and a null value.
    /// </summary>
    protected static void BindControl(Control control, string fieldName, ObservableObject observable) {
        string propertyName = "";
        object nullValue = null;
        bool isDate = false;

        if (control is OurTextEdit || control is OurTextBox) {
            propertyName = "Text";
            isDate = false;
            nullValue = "";
        } else if (control is OurDateEdit || control is OurTimeEdit) {
            propertyName = "EditValue";
            isDate = true;
            nullValue = null;
        } else if (control is OurTextEditNum) {
            propertyName = "EditValue";
            isDate = false;
            nullValue = null;
        } else if (control is OurCheckBox) {
            propertyName = "Checked";
            isDate = false;
            nullValue = false;
        } else if (control is OurDateTimePicker || control is OurImageComboBoxEdit) {
            propertyName = "Value";
            isDate = true;
            nullValue = null;
        } else {
            propertyName = "Text";
            isDate = false;
            nullValue = "";
        }

        if (!propertyName.IsNullOrWhiteSpace()) {
            if (isDate) {
                control.DataBindings.Add(propertyName, observable, fieldName, true
                    , DataSourceUpdateMode.OnPropertyChanged, nullValue);
            } else {
                control.DataBindings.Add(propertyName, observable, fieldName);
            }
        }

        //StringLength-attribute
        int maxLen = 0;
        // For a string property found case-insensitively, its StringLengthAttribute gives the
        // limit; Single throws when that attribute is missing or repeated, so every string field
        // bound this way needs exactly one.
        System.Reflection.PropertyInfo propertyInfo = observable.GetType().GetPropertyCaseInsensitive(fieldName);
        if (propertyInfo != null && propertyInfo.PropertyType.FullName.Equals("System.String")) {
            maxLen = propertyInfo.GetCustomAttributes(typeof(System.ComponentModel.DataAnnotations.StringLengthAttribute)
                        , false).Cast<System.ComponentModel.DataAnnotations.StringLengthAttribute>().Single().MaximumLength;
        }

        // A positive limit goes to MaxLength, through Properties for TextEdit subclasses and
        // directly for OurTextBox; other controls and non-string fields get no limit.
        if (maxLen > 0) {
            if (control.GetType().IsSubclassOf(typeof(TextEdit))) {
                ((TextEdit)control).Properties.MaxLength = maxLen;
            } else if (control is OurTextBox) {
                ((TextBox)control).MaxLength = maxLen;
            }
        }
    }

    /// <summary>
    /// Fills the field-required template with the field's display name.
    /// </summary>
    protected string FieldRequiredMsg(string fieldName) {
        return String.Format(WelveVioStrings.FormBase_Veld_0_Verplicht, fieldName);
    }

    /// <summary>
    /// Same as FieldRequiredMsg, with the part-required template.
    /// </summary>
    protected string PartRequiredMsg(string fieldName) {
        return String.Format(WelveVioStrings.FormBase_Onderdeel_0_Verplicht, fieldName);
    }

    /// <summary>
    /// Walks the control tree: tab pages, group boxes, panels and group controls are recursed into,
    /// known editors are made read-only, plain ComboBox and CheckBox controls are disabled instead,
    /// and other controls are left as they are.
    /// </summary>
    public void DisableControls(Control cont) {
        for (int i = 0; i < cont.Controls.Count; i++) {
            if (cont.Controls[i] is System.Windows.Forms.TabControl) {
                foreach (System.Windows.Forms.TabPage subPage in ((System.Windows.Forms.TabControl)cont.Controls[i]).TabPages) {
                    DisableControls(subPage);
                }
            }
            if (cont.Controls[i] is DevExpress.XtraTab.XtraTabControl) {
                foreach (DevExpress.XtraTab.XtraTabPage subPage in ((DevExpress.XtraTab.XtraTabControl)cont.Controls[i]).TabPages) {
                    DisableControls(subPage);
                }
            }

            if (cont.Controls[i] is GroupBox) {
                DisableControls(cont.Controls[i]);
            }
            if (cont.Controls[i] is DevExpress.XtraEditors.GroupControl) {
                DisableControls(cont.Controls[i]);
            } else if (cont.Controls[i] is System.Windows.Forms.Panel) {
                DisableControls(cont.Controls[i]);
            } else if (cont.Controls[i] is DevExpress.XtraEditors.PanelControl) {
                DisableControls(cont.Controls[i]);

            } else if (cont.Controls[i] is OurTextEdit) {
                ((cont.Controls[i] as OurTextEdit).Properties as RepositoryItem).ReadOnly = true;
            } else if (cont.Controls[i] is TextBox) {
                (cont.Controls[i] as TextBox).ReadOnly = true;
            } else if (cont.Controls[i] is OurDateEdit) {
                (cont.Controls[i] as OurDateEdit).OurReadOnly = true;
            } else if (cont.Controls[i] is OurMemoEdit) {
                ((cont.Controls[i] as OurMemoEdit).Properties as RepositoryItem).ReadOnly = true;
            } else if (cont.Controls[i] is OurCheckBox) {
                ((cont.Controls[i] as OurCheckBox).Properties as RepositoryItem).ReadOnly = true;
            } else if (cont.Controls[i] is OurComboBoxEdit) {
                ((cont.Controls[i] as OurComboBoxEdit).Properties as RepositoryItem).ReadOnly = true;
            } else if (cont.Controls[i] is OurImageComboBoxEdit) {
                ((cont.Controls[i] as OurImageComboBoxEdit).Properties as RepositoryItem).ReadOnly = true;
            } else if (cont.Controls[i] is OurLookUpEdit) {
                (cont.Controls[i] as OurLookUpEdit).OurReadOnly = true;
            } else if (cont.Controls[i] is OurButtonEdit) {
                (cont.Controls[i] as OurButtonEdit).OurReadOnly = true;
            } else if (cont.Controls[i] is OurSpinEdit) {
                ((cont.Controls[i] as OurSpinEdit).Properties as RepositoryItem).ReadOnly = true;
            } else if (cont.Controls[i] is OurHyperLinkEdit) {
                ((cont.Controls[i] as OurHyperLinkEdit).Properties as RepositoryItem).ReadOnly = true;
            } else if (cont.Controls[i] is ComboBox) {
                (cont.Controls[i] as ComboBox).Enabled = false;
            } else if (cont.Controls[i] is CheckBox) {
                (cont.Controls[i] as CheckBox).Enabled = false;
            } else if (cont.Controls[i] is TimeEdit) {
                ((cont.Controls[i] as TimeEdit).Properties as RepositoryItem).ReadOnly = true;
            } else if (cont.Controls[i] is OurTextEditNum) {
                ((cont.Controls[i] as OurTextEditNum).Properties as RepositoryItem).ReadOnly = true;
            } else if (cont.Controls[i] is OurCheckedComboBoxEdit) {
                ((cont.Controls[i] as OurCheckedComboBoxEdit).Properties as RepositoryItem).ReadOnly = true;
            }
        }
    }

    /// <summary>
    /// Binds the whole form to the controller's edit object; an exception stops the walk, and its
    /// message is passed to OF.InfoBox instead of being thrown.
    /// </summary>
    public void BindControlsByName() {
        try {
            if (this.EditController.EditObject != null) {
                BindControlsByName(this, this.EditController.EditObject);
            }
        } catch (System.Exception ex) {
            OF.InfoBox("SysaLin debug info", "Message: " + ex.Message);
        }
    }

    /// <summary>
    /// Walks the direct children: IAutoBinding controls with BindByName are bound by name, labels
    /// are skipped, tab pages, group boxes, panels and split containers are recursed into, and
    /// anything else is ignored. An IAutoBinding control is never recursed into, even if it holds
    /// children.
    /// </summary>
    public static void BindControlsByName(Control cont, ObservableObject observable) {
        for (int i = 0; i < cont.Controls.Count; i++) {
            //bindByName
            if (cont.Controls[i] is IAutoBinding) {
                if ((cont.Controls[i] as IAutoBinding).BindByName) {
                    BindControl(cont.Controls[i], observable);
                }
            } else if (cont.Controls[i] is Label) {
                //do not bind
            //container controls
            } else if (cont.Controls[i] is DevExpress.XtraTab.XtraTabControl) {
                foreach (var item in ((DevExpress.XtraTab.XtraTabControl)cont.Controls[i]).TabPages) {
                    BindControlsByName((DevExpress.XtraTab.XtraTabPage)item, observable);
                }
            } else if (cont.Controls[i] is System.Windows.Forms.TabControl) {
                foreach (var item in ((System.Windows.Forms.TabControl)cont.Controls[i]).TabPages) {
                    BindControlsByName((System.Windows.Forms.TabPage)item, observable);
                }
            } else if (cont.Controls[i] is System.Windows.Forms.GroupBox) {
                BindControlsByName(cont.Controls[i], observable);
            } else if (cont.Controls[i] is DevExpress.XtraEditors.GroupControl) {
                BindControlsByName(cont.Controls[i], observable);
            } else if (cont.Controls[i] is System.Windows.Forms.Panel) {
                BindControlsByName(cont.Controls[i], observable);
            } else if (cont.Controls[i] is DevExpress.XtraEditors.PanelControl) {
                BindControlsByName(cont.Controls[i], observable);
            } else if (cont.Controls[i] is DevExpress.XtraEditors.SplitContainerControl) {
                BindControlsByName(cont.Controls[i], observable);
            }
        }
    }

    protected UserPermItem UserPermItem
    {
        get { return userPermItem; }
        set { userPermItem = value; }
    }

    /// <summary>
    /// The start settings stored by the designer.
    /// </summary>
    public FormStartupParameters Limits { get; set; }

    public int MainId
    {
        get { return mainId; }
        set { mainId = value; }
    }

    /// <summary>
    /// Switches to the given tab page first, when both tab arguments are set, so the control that
    /// gets focus after the message is on the visible page.
    /// </summary>
    protected void ReqFieldMessage(String caption, String msg, Control focusControl
            , DevExpress.XtraTab.XtraTabControl focusTabControl, DevExpress.XtraTab.XtraTabPage focusTabPage) {
        if (focusTabControl != null && focusTabPage != null) {
            focusTabControl.SelectedTabPage = focusTabPage;
        }
        OF.InfoBox(caption, msg);
        focusControl.Focus();
    }

    /// <summary>
    /// Uses the field message; a value that converts to 0 counts as missing.
    /// </summary>
    protected bool ReqField_DecimalTest(object editValue, BaseEdit focusControl
         , DevExpress.XtraTab.XtraTabControl focusTabControl, DevExpress.XtraTab.XtraTabPage focusTabPage
         , String reqFieldOms) {
        return this.DoReqField_DecimalTest(editValue, focusControl, focusTabControl
               , focusTabPage, reqFieldOms, true);
    }

    /// <summary>
    /// Uses the field message; the overload below lets the caller choose the part message.
    /// </summary>
    protected bool ReqField_TextTest(string textValue, Control focusControl
        , DevExpress.XtraTab.XtraTabControl focusTabControl
        , DevExpress.XtraTab.XtraTabPage focusTabPage, string reqFieldOms) {
        return DoReqField_TextTest(textValue, focusControl, focusTabControl
               , focusTabPage, reqFieldOms, true);
    }

    //determine the message types depending on IsField (Veld/Onderdeel)
    protected bool ReqField_TextTest(string textValue, Control focusControl
        , DevExpress.XtraTab.XtraTabControl focusTabControl
        , DevExpress.XtraTab.XtraTabPage focusTabPage, string reqFieldOms, bool isField) {
        return DoReqField_TextTest(textValue, focusControl, focusTabControl
               , focusTabPage, reqFieldOms, isField);
    }

    /// <summary>
    /// Fails on null, empty or whitespace text, shows the field or part message and focuses the
    /// control; returns true when text is present.
    /// </summary>
    private bool DoReqField_TextTest(string textValue, Control focusControl
        , DevExpress.XtraTab.XtraTabControl focusTabControl, DevExpress.XtraTab.XtraTabPage focusTabPage
        , string reqFieldOms, bool isField) {
        bool ok = true;
        if (textValue.IsNullOrWhiteSpace()) {
            ok = false;
            string reqMsg = "";
            if (isField) {
                reqMsg = this.FieldRequiredMsg(reqFieldOms);
            } else {
                reqMsg = this.PartRequiredMsg(reqFieldOms);
            }

            this.ReqFieldMessage(this.Text, reqMsg, focusControl, focusTabControl, focusTabPage);
        }
        return ok;
    }

    /// <summary>
    /// Fails when OF.ConvertToDecimal gives 0, so a required amount of exactly 0 is rejected as
    /// missing.
    /// </summary>
    private bool DoReqField_DecimalTest(object editValue, BaseEdit focusControl
         , DevExpress.XtraTab.XtraTabControl focusTabControl, DevExpress.XtraTab.XtraTabPage focusTabPage
         , String reqFieldOms, bool isField) {
        bool ok = true;
        if (OF.ConvertToDecimal(editValue) == 0) {
            ok = false;
            string reqMsg = "";
            if (isField) {
                reqMsg = this.FieldRequiredMsg(reqFieldOms);
            } else {
                reqMsg = this.PartRequiredMsg(reqFieldOms);
            }

            this.ReqFieldMessage(this.Text, reqMsg, focusControl, focusTabControl, focusTabPage);
        }
        return ok;
    }

    /// <summary>
    /// Passes the current HelpTopic to OF.ShowHelp.
    /// </summary>
    private void FormBase_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) {
        OF.ShowHelp(HelpTopic);
    }

    /// <summary>
    /// Replaces the border painter with MyFormPainter, built with the default active look and feel
    /// rather than this form's own LookAndFeel.
    /// </summary>
    protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter() {
        return new MyFormPainter(this, DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
    }

    /// <summary>
    /// Captures this window and, when a snapshot comes back, hands it to a new FormScreenShot that
    /// is targeted at the shell and at the screen this form is on, centred and shown.
    /// </summary>
    public void PrintScreenShot() {
        Image imagePublicScreenshot = ScreenShot.TakeSnapshot(this.Handle, false);
        if (imagePublicScreenshot != null) {
            FormScreenShot inputForm = new FormScreenShot();
            inputForm.SetTarget(LibClass.Instance.FormAppShellInstance, this.CurrentScreen);
            inputForm.ImageScreenShot = imagePublicScreenshot;
            inputForm.Center();
            inputForm.Show();
        }
    }

    /// <summary>
    /// Tracks moves only while visible, so placing the form before it is shown does not touch
    /// LatestScreen.
    /// </summary>
    private void FormBase2_LocationChanged(object sender, EventArgs e) {
        if (this.Visible) {
            this.CheckLatestScreen();
        }
    }

    /// <summary>
    /// Writes the screen this form now lies on to the static LatestScreen only when it differs from
    /// the stored one.
    /// </summary>
    private void CheckLatestScreen() {
        if (Screen.FromControl(this).Equals(FormBase2.LatestScreen) == false) {
            FormBase2.LatestScreen = Screen.FromControl(this);
        }
    }

    public Screen CurrentScreen => Screen.FromControl(this);

    /// <summary>
    /// Shared by all FormBase2 instances: the screen that the last visible, moved form was on.
    /// </summary>
    public static Screen LatestScreen;

    /// <summary>
    /// Falls back to the primary screen while unset; CenterAlmost uses it on the tabbed path.
    /// </summary>
    public Screen TargetScreen
    {
        get => targetScreen ?? Screen.PrimaryScreen;
        set => targetScreen = value;
    }
    private Screen targetScreen;

    /// <summary>
    /// A null screen becomes the primary screen; the MdiParent set here is what Show later uses to
    /// find the shell.
    /// </summary>
    public void SetTarget(Form mdiParent, Screen targetScreen) {
        if (targetScreen == null) {
            targetScreen = Screen.PrimaryScreen;
        }
        this.MdiParent = mdiParent;
        this.TargetScreen = targetScreen;
    }
}
