/*
 * A dialog for editing one user level: two text fields and a grid of per-function rights with the
 * columns enabled, edit, insert, delete and view. StartForm checks the caller's own FORMUSERLEVEL
 * right, builds the form and shows it. BeforeShow then loads the record, or inserts a blank one to
 * get an id, attaches the edit controller's save, validate and delete handlers, and fills the
 * grid. CustomRowCellEdit picks an editor for each right cell, and the two EditValueChanged
 * handlers keep the focused row's flags consistent as cells change. The edit controller saves the
 * model through the repo, and SaveCustomData writes the permission list.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    /// <summary>
    /// The form's state is held in model, which BeforeShow sets, and in userLevelPermList, which is
    /// created once and bound to the grid for the form's whole life.
    /// </summary>
    public class FormUserLevelEdit : FormAppBase2
    {
        /// <summary>
        /// Resolved from AppRoot in the constructor and used for loading, inserting, deleting and
        /// saving the record and for reading and writing its permission rows.
        /// </summary>
        IUserLevelRepo repo;
        private LabelControl lblUl_Oms;
        private OurButton psbOk;
        private OurTextEdit sleUl_Oms;
        private GridView grvUserLevelPerm;
        private OurXtraGrid grdUserLevelPerm;
        private DevExpress.XtraGrid.Columns.GridColumn colAf_oms;
        private DevExpress.XtraGrid.Columns.GridColumn colAf_type;
        private RepositoryItemCheckEdit repositoryItemCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colUp_enabled;
        private DevExpress.XtraGrid.Columns.GridColumn colUp_edit;
        private DevExpress.XtraGrid.Columns.GridColumn colUp_insert;
        private DevExpress.XtraGrid.Columns.GridColumn colUp_delete;
        private RepositoryItemImageComboBox repositoryItemImageComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn colUp_view;
        private LabelControl lblUl_Opm;
        private OurTextEdit sleUl_Opm;
        private RepositoryItemCheckEdit repositoryItemCheckEditRadio;
        private LabelControl label3;
        private OurButton psbUserLog;
        private OurButton psbCancel;
        /// <summary>
        /// Null until BeforeShow runs, so the save lambda, FillGrid and psbUserLog_Click all depend
        /// on BeforeShow having completed.
        /// </summary>
        UserLevelModel model;
        /// <summary>
        /// The one list instance the grid is bound to; FillGrid refills it and SaveCustomData
        /// writes it back, so it must never be reassigned.
        /// </summary>
        List<UserLevelPermModel> userLevelPermList;


        /// <summary>
        /// Opens the dialog only when the user's FORMUSERLEVEL right is enabled and allows view or
        /// edit; otherwise an authorisation notice is shown. An ul_id of 0 or less creates a new
        /// role.
        /// </summary>
        public static async Task StartForm(int ul_id, Screen currentScreen)
        {
            // The caller's own rights for this screen are looked up by the same key the
            // constructor stores in UserPermString.
            UserPerm up = new UserPerm();
            var userPermItem = up.GetItem("FORMUSERLEVEL");
            if (userPermItem.Enabled && userPermItem.ViewOrEdit)
            {
                // The busy cursor stays on while the form is built and until the awaited Show
                // completes.
                using (new HourGlass())
                {
                    var newForm = new FormUserLevelEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                    // MainId decides what BeforeShow does: above 0 it loads that record, otherwise
                    // it inserts a new one.
                    newForm.MainId = ul_id;
                    await newForm.Show();
                }
            }
            else
                OF.InfoBox(SoltaZa.SoltaZaStrings.Autorisatie, SoltaZaStrings.UHeeftHiervoorGeenRechten);
        }

        private System.ComponentModel.IContainer components = null;

        //Constructor
        public FormUserLevelEdit()
        {
            // Must run first, because the lines below configure grvUserLevelPerm, which
            // InitializeComponent creates.
            InitializeComponent();
            repo = AppRoot.Get<IUserLevelRepo>();
            BroadcastString = "USERLEVEL";
            userLevelPermList = new List<UserLevelPermModel>();
            // Editable is set after the shared defaults are applied, so the grid always ends up
            // editable whatever those defaults set.
            AppClass.Instance.SetGridDefaults(grvUserLevelPerm);
            grvUserLevelPerm.OptionsBehavior.Editable = true;
            UserPermString = "FORMUSERLEVEL";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUserLevelEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            psbOk = new OurButton();
            psbCancel = new OurButton();
            sleUl_Oms = new OurTextEdit();
            lblUl_Oms = new LabelControl();
            grdUserLevelPerm = new OurXtraGrid();
            grvUserLevelPerm = new GridView();
            colAf_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            colAf_type = new DevExpress.XtraGrid.Columns.GridColumn();
            colUp_enabled = new DevExpress.XtraGrid.Columns.GridColumn();
            colUp_edit = new DevExpress.XtraGrid.Columns.GridColumn();
            colUp_insert = new DevExpress.XtraGrid.Columns.GridColumn();
            colUp_delete = new DevExpress.XtraGrid.Columns.GridColumn();
            colUp_view = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit = new RepositoryItemCheckEdit();
            repositoryItemImageComboBox = new RepositoryItemImageComboBox();
            repositoryItemCheckEditRadio = new RepositoryItemCheckEdit();
            lblUl_Opm = new LabelControl();
            sleUl_Opm = new OurTextEdit();
            label3 = new LabelControl();
            psbUserLog = new OurButton();
            ((ISupportInitialize)psbOk).BeginInit();
            ((ISupportInitialize)psbCancel).BeginInit();
            ((ISupportInitialize)sleUl_Oms).BeginInit();
            ((ISupportInitialize)sleUl_Oms.Properties).BeginInit();
            ((ISupportInitialize)grdUserLevelPerm).BeginInit();
            ((ISupportInitialize)grvUserLevelPerm).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit).BeginInit();
            ((ISupportInitialize)repositoryItemImageComboBox).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEditRadio).BeginInit();
            ((ISupportInitialize)sleUl_Opm).BeginInit();
            ((ISupportInitialize)sleUl_Opm.Properties).BeginInit();
            ((ISupportInitialize)psbUserLog).BeginInit();
            SuspendLayout();
            // 
            // psbOk
            // 
            resources.ApplyResources(psbOk, "psbOk");
            psbOk.Name = "psbOk";
            psbOk.Click += psbOk_Click;
            // 
            // psbCancel
            // 
            resources.ApplyResources(psbCancel, "psbCancel");
            psbCancel.Name = "psbCancel";
            psbCancel.Click += psbCancel_Click;
            // 
            // sleUl_Oms
            // 
            sleUl_Oms.BindByName = true;
            resources.ApplyResources(sleUl_Oms, "sleUl_Oms");
            sleUl_Oms.Name = "sleUl_Oms";
            sleUl_Oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleUl_Oms.Properties.AutoHeight")));
            // 
            // lblUl_Oms
            // 
            resources.ApplyResources(lblUl_Oms, "lblUl_Oms");
            lblUl_Oms.Name = "lblUl_Oms";
            // 
            // grdUserLevelPerm
            // 
            resources.ApplyResources(grdUserLevelPerm, "grdUserLevelPerm");
            grdUserLevelPerm.CustomSortColumnNames = null;
            grdUserLevelPerm.MainView = grvUserLevelPerm;
            grdUserLevelPerm.Name = "grdUserLevelPerm";
            grdUserLevelPerm.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemCheckEdit, repositoryItemImageComboBox, repositoryItemCheckEditRadio });
            grdUserLevelPerm.ViewCollection.AddRange(new BaseView[] { grvUserLevelPerm });
            // 
            // grvUserLevelPerm
            // 
            grvUserLevelPerm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colAf_oms, colAf_type, colUp_enabled, colUp_edit, colUp_insert, colUp_delete, colUp_view });
            grvUserLevelPerm.GridControl = grdUserLevelPerm;
            grvUserLevelPerm.Name = "grvUserLevelPerm";
            grvUserLevelPerm.OptionsView.ColumnAutoWidth = false;
            grvUserLevelPerm.OptionsView.ShowAutoFilterRow = true;
            grvUserLevelPerm.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colAf_oms, DevExpress.Data.ColumnSortOrder.Ascending) });
            grvUserLevelPerm.CustomRowCellEdit += grvUserLevelPerm_CustomRowCellEdit;
            grvUserLevelPerm.ShowingEditor += grvUserLevelPerm_ShowingEditor;
            // 
            // colAf_oms
            // 
            resources.ApplyResources(colAf_oms, "colAf_oms");
            colAf_oms.FieldName = "af_oms";
            colAf_oms.Name = "colAf_oms";
            colAf_oms.OptionsColumn.ReadOnly = true;
            colAf_oms.OptionsFilter.AllowFilter = false;
            // 
            // colAf_type
            // 
            resources.ApplyResources(colAf_type, "colAf_type");
            colAf_type.FieldName = "af_type";
            colAf_type.Name = "colAf_type";
            colAf_type.OptionsColumn.ReadOnly = true;
            colAf_type.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // colUp_enabled
            // 
            colUp_enabled.AppearanceCell.BackColor = System.Drawing.SystemColors.Control;
            colUp_enabled.AppearanceCell.ForeColor = System.Drawing.SystemColors.ControlText;
            colUp_enabled.AppearanceCell.Options.UseBackColor = true;
            colUp_enabled.AppearanceCell.Options.UseForeColor = true;
            colUp_enabled.AppearanceCell.Options.UseTextOptions = true;
            colUp_enabled.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colUp_enabled.AppearanceHeader.BackColor = System.Drawing.SystemColors.Control;
            colUp_enabled.AppearanceHeader.ForeColor = System.Drawing.SystemColors.ControlText;
            colUp_enabled.AppearanceHeader.Options.UseBackColor = true;
            colUp_enabled.AppearanceHeader.Options.UseForeColor = true;
            colUp_enabled.AppearanceHeader.Options.UseTextOptions = true;
            colUp_enabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(colUp_enabled, "colUp_enabled");
            colUp_enabled.FieldName = "up_enabled";
            colUp_enabled.Name = "colUp_enabled";
            colUp_enabled.OptionsFilter.AllowAutoFilter = false;
            colUp_enabled.OptionsFilter.AllowFilter = false;
            // 
            // colUp_edit
            // 
            colUp_edit.AppearanceHeader.BackColor = System.Drawing.SystemColors.Control;
            colUp_edit.AppearanceHeader.ForeColor = System.Drawing.SystemColors.ControlText;
            colUp_edit.AppearanceHeader.Options.UseBackColor = true;
            colUp_edit.AppearanceHeader.Options.UseForeColor = true;
            colUp_edit.AppearanceHeader.Options.UseTextOptions = true;
            colUp_edit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(colUp_edit, "colUp_edit");
            colUp_edit.FieldName = "up_edit";
            colUp_edit.Name = "colUp_edit";
            colUp_edit.OptionsFilter.AllowAutoFilter = false;
            colUp_edit.OptionsFilter.AllowFilter = false;
            // 
            // colUp_insert
            // 
            colUp_insert.AppearanceHeader.BackColor = System.Drawing.SystemColors.Control;
            colUp_insert.AppearanceHeader.ForeColor = System.Drawing.SystemColors.ControlText;
            colUp_insert.AppearanceHeader.Options.UseBackColor = true;
            colUp_insert.AppearanceHeader.Options.UseForeColor = true;
            colUp_insert.AppearanceHeader.Options.UseTextOptions = true;
            colUp_insert.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(colUp_insert, "colUp_insert");
            colUp_insert.FieldName = "up_insert";
            colUp_insert.Name = "colUp_insert";
            colUp_insert.OptionsFilter.AllowAutoFilter = false;
            colUp_insert.OptionsFilter.AllowFilter = false;
            // 
            // colUp_delete
            // 
            colUp_delete.AppearanceHeader.BackColor = System.Drawing.SystemColors.Control;
            colUp_delete.AppearanceHeader.ForeColor = System.Drawing.SystemColors.ControlText;
            colUp_delete.AppearanceHeader.Options.UseBackColor = true;
            colUp_delete.AppearanceHeader.Options.UseForeColor = true;
            colUp_delete.AppearanceHeader.Options.UseTextOptions = true;
            colUp_delete.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(colUp_delete, "colUp_delete");
            colUp_delete.FieldName = "up_delete";
            colUp_delete.Name = "colUp_delete";
            colUp_delete.OptionsFilter.AllowAutoFilter = false;
            colUp_delete.OptionsFilter.AllowFilter = false;
            // 
            // colUp_view
            // 
            colUp_view.AppearanceHeader.BackColor = System.Drawing.SystemColors.Control;
            colUp_view.AppearanceHeader.ForeColor = System.Drawing.SystemColors.ControlText;
            colUp_view.AppearanceHeader.Options.UseBackColor = true;
            colUp_view.AppearanceHeader.Options.UseForeColor = true;
            colUp_view.AppearanceHeader.Options.UseTextOptions = true;
            colUp_view.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(colUp_view, "colUp_view");
            colUp_view.FieldName = "up_view";
            colUp_view.Name = "colUp_view";
            colUp_view.OptionsFilter.AllowAutoFilter = false;
            colUp_view.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemCheckEdit
            // 
            resources.ApplyResources(repositoryItemCheckEdit, "repositoryItemCheckEdit");
            repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            repositoryItemCheckEdit.CheckedChanged += repositoryItemCheckEdit_CheckedChanged;
            repositoryItemCheckEdit.EditValueChanged += new EventHandler(repositoryItemCheckEdit_EditValueChanged);
            // 
            // repositoryItemImageComboBox
            // 
            resources.ApplyResources(repositoryItemImageComboBox, "repositoryItemImageComboBox");
            editorButtonImageOptions1.EnableTransparency = false;
            repositoryItemImageComboBox.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemImageComboBox.Buttons"), resources.GetString("repositoryItemImageComboBox.Buttons1"), ((int)(resources.GetObject("repositoryItemImageComboBox.Buttons2"))), ((bool)(resources.GetObject("repositoryItemImageComboBox.Buttons3"))), ((bool)(resources.GetObject("repositoryItemImageComboBox.Buttons4"))), ((bool)(resources.GetObject("repositoryItemImageComboBox.Buttons5"))), editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, resources.GetString("repositoryItemImageComboBox.Buttons6"), resources.GetObject("repositoryItemImageComboBox.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemImageComboBox.Buttons8"))), (ToolTipAnchor)(resources.GetObject("repositoryItemImageComboBox.Buttons9"))) });
            repositoryItemImageComboBox.CloseUpKey = new KeyShortcut(Keys.None);
            repositoryItemImageComboBox.DropDownRows = 1;
            repositoryItemImageComboBox.HotTrackItems = false;
            repositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox.Items"), resources.GetObject("repositoryItemImageComboBox.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox.Items2")))), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox.Items3"), resources.GetObject("repositoryItemImageComboBox.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox.Items5"))))});
            repositoryItemImageComboBox.Name = "repositoryItemImageComboBox";
            repositoryItemImageComboBox.ReadOnly = true;
            repositoryItemImageComboBox.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            repositoryItemImageComboBox.ShowPopupShadow = false;
            repositoryItemImageComboBox.UseCtrlScroll = false;
            repositoryItemImageComboBox.KeyDown += repositoryItemImageComboBox_KeyDown;
            repositoryItemImageComboBox.KeyPress += repositoryItemImageComboBox_KeyPress;
            // 
            // repositoryItemCheckEditRadio
            // 
            resources.ApplyResources(repositoryItemCheckEditRadio, "repositoryItemCheckEditRadio");
            repositoryItemCheckEditRadio.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(resources.GetObject("repositoryItemCheckEditRadio.CheckStyle")));
            repositoryItemCheckEditRadio.Name = "repositoryItemCheckEditRadio";
            repositoryItemCheckEditRadio.CheckedChanged += repositoryItemCheckEditRadio_CheckedChanged;
            repositoryItemCheckEditRadio.EditValueChanged += new EventHandler(repositoryItemCheckEditRadio_EditValueChanged);
            // 
            // lblUl_Opm
            // 
            resources.ApplyResources(lblUl_Opm, "lblUl_Opm");
            lblUl_Opm.Name = "lblUl_Opm";
            // 
            // sleUl_Opm
            // 
            sleUl_Opm.BindByName = true;
            resources.ApplyResources(sleUl_Opm, "sleUl_Opm");
            sleUl_Opm.Name = "sleUl_Opm";
            sleUl_Opm.Properties.AutoHeight = ((bool)(resources.GetObject("sleUl_Opm.Properties.AutoHeight")));
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // psbUserLog
            // 
            resources.ApplyResources(psbUserLog, "psbUserLog");
            psbUserLog.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.ManageLog;
            psbUserLog.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            psbUserLog.Name = "psbUserLog";
            psbUserLog.Click += psbUserLog_Click;
            // 
            // FormUserLevelEdit
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(psbUserLog);
            Controls.Add(label3);
            Controls.Add(sleUl_Opm);
            Controls.Add(sleUl_Oms);
            Controls.Add(lblUl_Opm);
            Controls.Add(grdUserLevelPerm);
            Controls.Add(lblUl_Oms);
            Controls.Add(psbCancel);
            Controls.Add(psbOk);
            Name = "FormUserLevelEdit";
            OurBeforeShow += BeforeShow;
            ((ISupportInitialize)psbOk).EndInit();
            ((ISupportInitialize)psbCancel).EndInit();
            ((ISupportInitialize)sleUl_Oms.Properties).EndInit();
            ((ISupportInitialize)sleUl_Oms).EndInit();
            ((ISupportInitialize)grdUserLevelPerm).EndInit();
            ((ISupportInitialize)grvUserLevelPerm).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit).EndInit();
            ((ISupportInitialize)repositoryItemImageComboBox).EndInit();
            ((ISupportInitialize)repositoryItemCheckEditRadio).EndInit();
            ((ISupportInitialize)sleUl_Opm.Properties).EndInit();
            ((ISupportInitialize)sleUl_Opm).EndInit();
            ((ISupportInitialize)psbUserLog).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        /// <summary>
        /// A new role is inserted right away to get an id, so the permission grid can load rows for
        /// it. IsVirtualAppend marks that record, which the edit controller handles on cancel.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            // True only when this call inserted the record, so that the edit controller can tell a
            // fresh insert from an existing record.
            bool isVirtual = false;
            if (MainId > 0)
            {
                model = await repo.GetItem(MainId);
                // A missing record cancels the show, and nothing below this runs.
                if (model == null) CancelTheShow = true;
            }
            else
            {
                model = new UserLevelModel();
                // The id returned by Insert is stored in both MainId and model.ul_id, so delete,
                // the grid load and the user log all refer to the new row.
                MainId = await repo.Insert(model);
                model.ul_id = MainId;
                isVirtual = true;
            }
            if (!CancelTheShow)
            {
                // A controller is built around the same model instance that the save lambda below
                // passes to GenericSaveToRepoAsync, so edits bound to it are what gets saved.
                EditController = new EditController(model);
                EditController.SaveAsync += async (saveSender, saveEvents) =>
                 {
                     await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
                 };
                EditController.ValidateAsync += EditControllerValidate;
                EditController.IsVirtualAppend = isVirtual;
                EditController.DeleteAsync += EditControllerDelete;
                if (IsAppend)
                {
                    Text = StringFactory.Invoeren(SoltaZaStrings.Gebruikersniveau);
                }
                else
                {
                    Text = StringFactory.Wijzigen(SoltaZaStrings.Gebruikersniveau);
                }
                // Bound before FillGrid, so the refresh updates a list the grid already shows.
                grdUserLevelPerm.DataSource = userLevelPermList;
                // Must happen before FillGrid so the sorted description column binds to the
                // English text.
                if (AppClass.Instance.IsEnglish) colAf_oms.FieldName = "af_omsEn";
                // The log button's state depends on !IsAppend; a new record gets a different
                // setting from an existing one.
                AppFunctions.SetUserLogButtonProps(psbUserLog, !IsAppend, false);
                await FillGrid();
                // An existing role opened by a user who only has view rights is made read-only:
                // controls off, no OK, grid not editable.
                if (!IsAppend)
                {
                    if (UserPermItem.View)
                    {
                        DisableControls(this);
                        psbOk.Visible = false;
                        psbCancel.Text = SoltaZaStrings.Sluiten;
                        Text = StringFactory.Raadplegen(SoltaZaStrings.Gebruikersniveau);
                        grvUserLevelPerm.OptionsBehavior.Editable = false;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes by MainId, which for a new record is the id returned by the insert in
        /// BeforeShow.
        /// </summary>
        private async Task EditControllerDelete(object sender, EditController.OperationEventArgs e)
        {
            await repo.Delete(MainId);
        }

        private async Task FillGrid()
        {
            // Permission rows whose function code starts with RC_ are dropped unless that module
            // is on, so they are neither shown nor saved.
            var newList = await repo.GetUserLevelPermList(model.ul_id);
            if (!AppClass.Instance.RegelConnectEnabled)
            {
                newList.RemoveAll(m => m.af_code.StartsWith("RC_"));
            }

            // The grid stays bound to the same userLevelPermList instance, which SaveCustomData
            // later writes back, so the list is refilled rather than replaced.
            grdUserLevelPerm.RefreshFromNewList<UserLevelPermModel>(grvUserLevelPerm, userLevelPermList, newList);
        }

        /// <summary>
        /// Saves the permission rows on their own; the role's name and note are saved through the
        /// edit controller.
        /// </summary>
        protected override async Task<bool> SaveCustomData()
        {
            // Returns true unconditionally, so this step never reports failure by its result; an
            // exception from the repo call is not caught here.
            await repo.UpdateUserLevelPermList(userLevelPermList);
            return true;
        }

        /// <summary>
        /// Marks the row as changed so the checkbox edit is picked up when saving.
        /// </summary>
        private void repositoryItemCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            CurrentRowIsChangedCustom = true;
        }

        /// <summary>
        /// The role name is required; blank or whitespace-only text stops the save and moves focus
        /// to the field.
        /// </summary>
        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            var isOk = true;
            if (sleUl_Oms.Text.Trim() == "")
            {
                isOk = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblUl_Oms.Text));
                sleUl_Oms.Focus();
            }

            if (!isOk) e.Cancel = true;
            // Nothing is awaited, so an already finished task is returned to match the async
            // handler signature.
            return Task.FromResult<object>(null);
        }

        //Toon een radio checkbox als de permissie van toepassing is
        //Toon de letter "X" als de permissie geen worde heeft
        private void grvUserLevelPerm_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // The description column may be bound to af_omsEn in English, so both names are
            // excluded along with af_type.
            if (e.Column.FieldName != "af_oms" & e.Column.FieldName != "af_omsEn" & e.Column.FieldName != "af_type")
            {
                // The right cells are decided per row, so one column can show different editors on
                // different rows.
                var row = grvUserLevelPerm.GetRow(e.RowHandle) as UserLevelPermModel;
                // Relies on every up_ field having an af_ twin with the same suffix, e.g.
                // up_insert reads af_insert. Adding a right column without that twin breaks
                // GetPropValue.
                var field = e.Column.FieldName.Replace("up_", "af_");
                // Example: for the up_delete column on a row whose af_delete is false, isPerm is
                // false and the cell gets the read-only image combo box instead of a checkbox.
                var isPerm = row.GetPropValue<bool>(field);
                if (isPerm)
                {
                    if (field == "af_edit" || field == "af_view") //Voor het muteren en raadplegen een radiobutton anders een checkbox
                    {
                        // Cells that get this editor are handled by
                        // repositoryItemCheckEditRadio_EditValueChanged, which treats edit and
                        // view as a pair.
                        e.RepositoryItem = repositoryItemCheckEditRadio;
                    }
                    else
                    {
                        e.RepositoryItem = repositoryItemCheckEdit;
                    }
                }
                else
                {
                    // Read-only and never drops down, and its key handlers swallow Space, so a
                    // right the function lacks cannot be toggled.
                    e.RepositoryItem = repositoryItemImageComboBox;
                }
            }
        }

        /// <summary>
        /// Keeps a row's rights consistent when a checkbox cell changes. Columns are matched by
        /// caption, so two right columns must never share a caption. Ticking delete or insert on a
        /// row whose enabled is off turns enabled and edit on and view off.
        /// </summary>
        private void repositoryItemCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The changed cell is found through the focused column and focused row, so these rules
            // assume the edit happens in the focused cell.
            if (grvUserLevelPerm.FocusedColumn.Caption == colUp_delete.Caption)
            {
                // Example: on a row with enabled false, ticking delete sets enabled true, edit
                // true and view false; the delete cell itself is set by the editor.
                if
                (
                    !(bool)grvUserLevelPerm.GetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_enabled)
                )
                {
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_enabled, true);
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_edit, true);
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_view, false);
                }

            }
            else if (grvUserLevelPerm.FocusedColumn.Caption == colUp_insert.Caption)
            {
                // Same rule as for delete: ticking insert on a row that is not enabled also
                // enables it and switches it to edit rather than view.
                if
                (
                    !(bool)grvUserLevelPerm.GetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_enabled)
                )
                {
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_enabled, true);
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_edit, true);
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_view, false);

                }
            }
            else if (grvUserLevelPerm.FocusedColumn.Caption == colUp_enabled.Caption)
            {
                // Switching enabled on grants edit, insert and delete, with view off; switching it
                // off clears all four.
                if ((sender as CheckEdit).Checked)
                {
                    // Example: ticking enabled on a row that has all flags off gives edit true,
                    // view false, insert true and delete true.
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_edit, true);
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_view, false); ;
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_insert, true);
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_delete, true);
                }
                else
                {
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_edit, false);
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_view, false); ;
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_insert, false);
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_delete, false);

                }
            }
            else if (grvUserLevelPerm.FocusedColumn.Caption == colUp_view.Caption)
            {
                // View on means read-only, so insert and delete are cleared.
                if ((sender as CheckEdit).Checked)
                {
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_insert, false);
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_delete, false);
                }
            }
        }

        /// <summary>
        /// Edit and view behave as a radio pair: setting one sets the other to the opposite value,
        /// and either one switches enabled on. Choosing view also clears insert and delete, so a
        /// view-only right never keeps write rights.
        /// </summary>
        private void repositoryItemCheckEditRadio_EditValueChanged(object sender, EventArgs e)
        {
            // Example: ticking view on a row with enabled false gives enabled true, edit false,
            // insert false and delete false.
            if (grvUserLevelPerm.FocusedColumn.Caption == colUp_view.Caption)
            {
                if
                (
                    !(bool)grvUserLevelPerm.GetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_enabled)
                )
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_enabled, true);
                // The sender's Checked holds the new cell value, so edit is always set to its
                // opposite.
                grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_edit, !(sender as CheckEdit).Checked);
                if ((sender as CheckEdit).Checked)
                {
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_insert, false);
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_delete, false);
                }
            }
            else if (grvUserLevelPerm.FocusedColumn.Caption == colUp_edit.Caption)
            {
                // The radio editor is only given to the edit and view columns, so these two
                // branches cover every cell it edits.
                if
                (
                    !(bool)grvUserLevelPerm.GetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_enabled)
                )
                    grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_enabled, true);
                // Example: unticking edit sets view true, and ticking edit sets view false.
                grvUserLevelPerm.SetRowCellValue(grvUserLevelPerm.FocusedRowHandle, colUp_view, !(sender as CheckEdit).Checked);
            }
        }

        /// <summary>
        /// Description and type cells never open an editor, even though the grid is editable.
        /// </summary>
        private void grvUserLevelPerm_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Like the EditValueChanged handlers, columns are matched by caption, so a right
            // column that shared a caption with these would lose its editor too.
            var caption = grvUserLevelPerm.FocusedColumn.Caption;
            if (caption == colAf_oms.Caption || caption == colAf_type.Caption)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// KeyDown and KeyPress are both handled, so the key is blocked at both stages of input.
        /// </summary>
        private void repositoryItemImageComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Ignore the Space key in the ImageComboBox
            if (e.KeyCode == Keys.Space)
                e.Handled = true;
        }

        // Ignore the space character in the ImageComboBox
        private void repositoryItemImageComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
                e.Handled = true;

        }

        /// <summary>
        /// Same as for the checkbox editor: flags the row as changed for saving.
        /// </summary>
        private void repositoryItemCheckEditRadio_CheckedChanged(object sender, EventArgs e)
        {
            CurrentRowIsChangedCustom = true;
        }

        private async void psbUserLog_Click(object sender, EventArgs e)
        {
            // The log is filtered on this role's id, which exists for new roles as well because
            // BeforeShow inserts them first.
            var newForm = new FormUserLogReport("userlevel", -1, "userlevel", model.ul_id);
            // The report opens in the shell on the same screen as this form.
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            await newForm.Show();
        }
    }
}
