/*
 * Edits one evaluation type (description, order, column width and group) and shows its options in
 * a grid, from which option screens are opened and options deleted. BeforeShow sets up the form:
 * it loads the model, or creates and pre-inserts one. It then attaches an EditController with
 * validate, save and delete handlers, binds the group lookup and fills the grid. Changes to
 * options come back as "EVALTYPEOPTIE" refresh messages, which reload the grid through FillGrid.
 * The model field is null until BeforeShow has run, and FillGrid and psbNew_Click read
 * model.et_id, so BeforeShow must come first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using DallanoStrings = Regelneef.RegelneefStrings;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormEvalTypeEdit : FormAppBase2
    {
        /// <summary>
        /// Resolved from AppRoot in the constructor; every read and write of types and options in
        /// this form goes through it.
        /// </summary>
        private IEvalRepo repo;
        /// <summary>
        /// Set once in BeforeShow, either loaded by MainId or newly created and inserted; the
        /// EditController and the group lookup binding both work on this instance.
        /// </summary>
        private EvalTypeModel model;
        private System.Data.DataTable evaltypeoptie;

        /// <summary>
        /// The one list instance bound as the grid's DataSource; FillGrid changes its contents in
        /// place, so reassigning the field would leave the grid showing a stale list.
        /// </summary>
        private List<EvalTypeOptieModel> evalTypeOptieList;

        private LabelControl lblEt_oms;
        private OurButton psbOk;
        private GroupBox groupBox1;
        private GridView grvEvalTypeOptie;
        private OurTextEditNum sleEt_order;
        private OurTextEdit sleEt_oms;
        private OurButton psbDelete;
        private OurButton psbNew;
        private OurButton psbEdit;
        private OurXtraGrid grdEvalTypeOptie;
        private LabelControl lblEt_order;
        private LabelControl lblEt_colwidth;
        private OurTextEditNum sleEt_colwidth;
        private GridColumn coleo_oms;
        private GridColumn coleo_order;
        private LabelControl lblEt_eg_id;
        private OurLookUpEdit cmbEt_eg_id;
        private OurButton psbCancel;
        private IContainer components = null;

        public FormEvalTypeEdit()
        {
            InitializeComponent();
            repo = AppRoot.Get<IEvalRepo>();
            // BroadcastString and UserPermString are read by the base form; UserPermItem.View,
            // checked in BeforeShow, follows from the permission set named here.
            BroadcastString = "EVALTYPE";
            evalTypeOptieList = new List<EvalTypeOptieModel>();

            // Runs after InitializeComponent because the grid view must already exist.
            AppClass.Instance.SetGridDefaults(grvEvalTypeOptie);
            UserPermString = "FORMEVALTYPE";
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

        /// <summary>
        /// Besides layout, this wires the events the rest of the form relies on: OurBeforeShow runs
        /// BeforeShow, the grid's OurChoose runs psbEdit_Click, and OurDataRefresh runs FillGrid.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormEvalTypeEdit));
            this.psbOk = new OurButton();
            this.psbCancel = new OurButton();
            this.sleEt_order = new OurTextEditNum();
            this.lblEt_oms = new LabelControl();
            this.sleEt_oms = new OurTextEdit();
            this.groupBox1 = new GroupBox();
            this.psbDelete = new OurButton();
            this.psbNew = new OurButton();
            this.psbEdit = new OurButton();
            this.grdEvalTypeOptie = new OurXtraGrid();
            this.grvEvalTypeOptie = new GridView();
            this.coleo_oms = new GridColumn();
            this.coleo_order = new GridColumn();
            this.evaltypeoptie = new System.Data.DataTable();
            this.lblEt_order = new LabelControl();
            this.lblEt_colwidth = new LabelControl();
            this.sleEt_colwidth = new OurTextEditNum();
            this.lblEt_eg_id = new LabelControl();
            this.cmbEt_eg_id = new OurLookUpEdit();
            ((ISupportInitialize)(this.psbOk)).BeginInit();
            ((ISupportInitialize)(this.psbCancel)).BeginInit();
            ((ISupportInitialize)(this.sleEt_order)).BeginInit();
            ((ISupportInitialize)(this.sleEt_order.Properties)).BeginInit();
            ((ISupportInitialize)(this.sleEt_oms)).BeginInit();
            ((ISupportInitialize)(this.sleEt_oms.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.psbDelete)).BeginInit();
            ((ISupportInitialize)(this.psbNew)).BeginInit();
            ((ISupportInitialize)(this.psbEdit)).BeginInit();
            ((ISupportInitialize)(this.grdEvalTypeOptie)).BeginInit();
            ((ISupportInitialize)(this.grvEvalTypeOptie)).BeginInit();
            ((ISupportInitialize)(this.evaltypeoptie)).BeginInit();
            ((ISupportInitialize)(this.sleEt_colwidth)).BeginInit();
            ((ISupportInitialize)(this.sleEt_colwidth.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbEt_eg_id)).BeginInit();
            ((ISupportInitialize)(this.cmbEt_eg_id.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new EventHandler(this.psbOk_Click);
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new EventHandler(this.psbCancel_Click);
            // 
            // sleEt_order
            // 
            this.sleEt_order.BindByName = true;
            this.sleEt_order.EmptyIsNull = false;
            resources.ApplyResources(this.sleEt_order, "sleEt_order");
            this.sleEt_order.Name = "sleEt_order";
            this.sleEt_order.Properties.AutoHeight = ((bool)(resources.GetObject("sleEt_order.Properties.AutoHeight")));
            this.sleEt_order.Properties.Mask.EditMask = resources.GetString("sleEt_order.Properties.Mask.EditMask");
            this.sleEt_order.Properties.Mask.MaskType = ((MaskType)(resources.GetObject("sleEt_order.Properties.Mask.MaskType")));
            this.sleEt_order.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleEt_order.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleEt_order.Properties.NullValuePrompt = resources.GetString("sleEt_order.Properties.NullValuePrompt");
            this.sleEt_order.ZeroIsNull = false;
            // 
            // lblEt_oms
            // 
            resources.ApplyResources(this.lblEt_oms, "lblEt_oms");
            this.lblEt_oms.Name = "lblEt_oms";
            // 
            // sleEt_oms
            // 
            this.sleEt_oms.BindByName = true;
            resources.ApplyResources(this.sleEt_oms, "sleEt_oms");
            this.sleEt_oms.Name = "sleEt_oms";
            this.sleEt_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleEt_oms.Properties.AutoHeight")));
            this.sleEt_oms.Properties.Mask.EditMask = resources.GetString("sleEt_oms.Properties.Mask.EditMask");
            this.sleEt_oms.Properties.NullValuePrompt = resources.GetString("sleEt_oms.Properties.NullValuePrompt");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.psbDelete);
            this.groupBox1.Controls.Add(this.psbNew);
            this.groupBox1.Controls.Add(this.psbEdit);
            this.groupBox1.Controls.Add(this.grdEvalTypeOptie);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // psbDelete
            // 
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new EventHandler(this.psbDelete_Click);
            // 
            // psbNew
            // 
            resources.ApplyResources(this.psbNew, "psbNew");
            this.psbNew.Name = "psbNew";
            this.psbNew.Click += new EventHandler(this.psbNew_Click);
            // 
            // psbEdit
            // 
            resources.ApplyResources(this.psbEdit, "psbEdit");
            this.psbEdit.Name = "psbEdit";
            this.psbEdit.Click += new EventHandler(this.psbEdit_Click);
            // 
            // grdEvalTypeOptie
            // 
            resources.ApplyResources(this.grdEvalTypeOptie, "grdEvalTypeOptie");
            this.grdEvalTypeOptie.CustomSortColumnNames = null;
            this.grdEvalTypeOptie.MainView = this.grvEvalTypeOptie;
            this.grdEvalTypeOptie.Name = "grdEvalTypeOptie";
            this.grdEvalTypeOptie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvEvalTypeOptie});
            this.grdEvalTypeOptie.OurChoose += new OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
            this.grdEvalTypeOptie.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(this.grdgrvEvalTypeOptie_OurDataRefresh);
            // 
            // grvEvalTypeOptie
            // 
            this.grvEvalTypeOptie.Columns.AddRange(new GridColumn[] {
            this.coleo_oms,
            this.coleo_order});
            this.grvEvalTypeOptie.GridControl = this.grdEvalTypeOptie;
            this.grvEvalTypeOptie.Name = "grvEvalTypeOptie";
            this.grvEvalTypeOptie.RowCellStyle += new RowCellStyleEventHandler(this.grvEvalTypeOptie_RowCellStyle);
            // 
            // coleo_oms
            // 
            resources.ApplyResources(this.coleo_oms, "coleo_oms");
            this.coleo_oms.FieldName = "eo_oms";
            this.coleo_oms.Name = "coleo_oms";
            // 
            // coleo_order
            // 
            this.coleo_order.AppearanceHeader.Options.UseTextOptions = true;
            this.coleo_order.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.coleo_order, "coleo_order");
            this.coleo_order.FieldName = "eo_order";
            this.coleo_order.Name = "coleo_order";
            // 
            // lblEt_order
            // 
            resources.ApplyResources(this.lblEt_order, "lblEt_order");
            this.lblEt_order.Name = "lblEt_order";
            // 
            // lblEt_colwidth
            // 
            resources.ApplyResources(this.lblEt_colwidth, "lblEt_colwidth");
            this.lblEt_colwidth.Name = "lblEt_colwidth";
            // 
            // sleEt_colwidth
            // 
            this.sleEt_colwidth.BindByName = true;
            this.sleEt_colwidth.EmptyIsNull = false;
            resources.ApplyResources(this.sleEt_colwidth, "sleEt_colwidth");
            this.sleEt_colwidth.Name = "sleEt_colwidth";
            this.sleEt_colwidth.Properties.AutoHeight = ((bool)(resources.GetObject("sleEt_colwidth.Properties.AutoHeight")));
            this.sleEt_colwidth.Properties.Mask.EditMask = resources.GetString("sleEt_colwidth.Properties.Mask.EditMask");
            this.sleEt_colwidth.Properties.Mask.MaskType = ((MaskType)(resources.GetObject("sleEt_colwidth.Properties.Mask.MaskType")));
            this.sleEt_colwidth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleEt_colwidth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleEt_colwidth.Properties.NullValuePrompt = resources.GetString("sleEt_colwidth.Properties.NullValuePrompt");
            this.sleEt_colwidth.ZeroIsNull = false;
            // 
            // lblEt_eg_id
            // 
            resources.ApplyResources(this.lblEt_eg_id, "lblEt_eg_id");
            this.lblEt_eg_id.Name = "lblEt_eg_id";
            // 
            // cmbEt_eg_id
            // 
            resources.ApplyResources(this.cmbEt_eg_id, "cmbEt_eg_id");
            this.cmbEt_eg_id.Name = "cmbEt_eg_id";
            this.cmbEt_eg_id.OurReadOnly = false;
            this.cmbEt_eg_id.PopupWidthSameAsControlWidth = true;
            this.cmbEt_eg_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbEt_eg_id.Properties.Buttons"))))});
            this.cmbEt_eg_id.Properties.NullValuePrompt = resources.GetString("cmbEt_eg_id.Properties.NullValuePrompt");
            this.cmbEt_eg_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbEt_eg_id.Properties.PopupWidth = 100;
            this.cmbEt_eg_id.Properties.ShowHeader = false;
            // 
            // FormEvalTypeEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cmbEt_eg_id);
            this.Controls.Add(this.lblEt_eg_id);
            this.Controls.Add(this.sleEt_colwidth);
            this.Controls.Add(this.lblEt_colwidth);
            this.Controls.Add(this.lblEt_order);
            this.Controls.Add(this.sleEt_oms);
            this.Controls.Add(this.sleEt_order);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblEt_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormEvalTypeEdit";
            this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((ISupportInitialize)(this.psbOk)).EndInit();
            ((ISupportInitialize)(this.psbCancel)).EndInit();
            ((ISupportInitialize)(this.sleEt_order.Properties)).EndInit();
            ((ISupportInitialize)(this.sleEt_order)).EndInit();
            ((ISupportInitialize)(this.sleEt_oms.Properties)).EndInit();
            ((ISupportInitialize)(this.sleEt_oms)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.psbDelete)).EndInit();
            ((ISupportInitialize)(this.psbNew)).EndInit();
            ((ISupportInitialize)(this.psbEdit)).EndInit();
            ((ISupportInitialize)(this.grdEvalTypeOptie)).EndInit();
            ((ISupportInitialize)(this.grvEvalTypeOptie)).EndInit();
            ((ISupportInitialize)(this.evaltypeoptie)).EndInit();
            ((ISupportInitialize)(this.sleEt_colwidth.Properties)).EndInit();
            ((ISupportInitialize)(this.sleEt_colwidth)).EndInit();
            ((ISupportInitialize)(this.cmbEt_eg_id.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbEt_eg_id)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }
        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }
        private async Task BeforeShow(object sender, EventArgs e)
        {
            var isVirtual = false;

            // A MainId above zero means an existing type; zero or a negative id goes down the
            // new-row path.
            if (MainId > 0)
            {
                model = await repo.GetEvalTypeItem(MainId);
            }
            else
            {
                model = new EvalTypeModel();
                // Defaults for the pre-inserted row: group 1 and column width 15, which lies
                // inside the 5–100 range checked on save.
                model.et_eg_id = 1;
                model.et_colwidth = 15;
                // A new evaluation type is inserted before the form opens so that its options,
                // which need et_id as their parent key, can be added at once; IsVirtualAppend
                // marks this row as not yet confirmed by the user.
                MainId = await repo.InsertEvalType(model);
                model.et_id = MainId;
                isVirtual = true;
            }

            // Handlers are attached before IsVirtualAppend is set, and all of this happens after
            // model is final, because the controller holds on to that model instance.
            EditController = new EditController(model);
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;
            EditController.IsVirtualAppend = isVirtual;
            EditController.DeleteAsync += EditControllerDelete;

            cmbEt_eg_id.Properties.DataSource = await AppClass.Instance.AppLists.GetEvalTypeGroepList();
            cmbEt_eg_id.Properties.ValueMember = "eg_id";
            cmbEt_eg_id.Properties.DisplayMember = "eg_oms";
            // OnPropertyChanged writes the chosen eg_id into model.et_eg_id as soon as the
            // selection changes, not only when the lookup loses focus.
            cmbEt_eg_id.DataBindings.Add("EditValue", model, "et_eg_id", true, DataSourceUpdateMode.OnPropertyChanged);
            cmbEt_eg_id.AddLookUpColumnInfo(true);

            // The grid refreshes itself through FillGrid when an option screen broadcasts
            // "EVALTYPEOPTIE".
            grdEvalTypeOptie.RegisterForRefreshMessage("EVALTYPEOPTIE");
            grdEvalTypeOptie.DataSource = evalTypeOptieList;

            // IsAppend only picks the title here; for a pre-inserted row MainId is already
            // positive by this point.
            if (IsAppend)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Evaluatiepunt);
            }

            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.Evaluatiepunt);
                // The group can only be chosen when the type is first entered; afterwards it is
                // locked.
                cmbEt_eg_id.Enabled = false;
            }

            // Runs after the model and its et_id are set, since the option list is queried by that
            // id.
            await FillGrid();

            // View-only users get all controls disabled and the change buttons hidden; the edit
            // button stays available to open options read-only.
            if (UserPermItem.View)
            {
                DisableControls(this);
                psbOk.Visible = false;
                psbCancel.Text = SoltaZaStrings.Sluiten;
                Text = StringFactory.Raadplegen(SoltaZaStrings.Evaluatiepunt);

                psbEdit.Text = SoltaZaStrings.Raadplegen;
                psbNew.Visible = false;
                psbDelete.Visible = false;
            }
        }
        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            bool succeeded = false;
            // The sender is the EditController created in BeforeShow, whose IsNew flag chooses
            // insert or update.
            var controller = sender as EditController;

            // For a pre-inserted row the controller decides between insert and update; only a
            // result above -1 from InsertEvalType counts as success.
            if (controller.IsNew)
                succeeded = (await repo.InsertEvalType(model) > -1);
            else
                succeeded = (await repo.UpdateEvalType(model));

            e.OperationSucceeded = succeeded;
        }
        /// <summary>
        /// Deletes by MainId, which for a new type is the id returned by the pre-insert in
        /// BeforeShow.
        /// </summary>
        private async Task EditControllerDelete(object sender, EditController.OperationEventArgs e)
        {
            // The result of the delete is not checked, so a failed delete is not reported here.
            await repo.DeleteEvalType(MainId);
        }
        private async Task FillGrid()
        {
            var newList = await repo.GetEvalTypeOptieList(model.et_id);
            // The existing list instance stays bound to the grid and is updated from newList,
            // rather than replacing the DataSource.
            grdEvalTypeOptie.RefreshFromNewList<EvalTypeOptieModel>(grvEvalTypeOptie, evalTypeOptieList, newList);
        }
        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            var valid = true;

            // Checks run in order and stop at the first failure, so only one message is shown per
            // attempt.
            if (valid && sleEt_oms.Text.Trim() == "")
            {
                valid = false;
                // The message is built from the label's text, so it names the field as the user
                // sees it.
                OF.InfoBox(this.Text, FieldRequiredMsg(lblEt_oms.Text));
                sleEt_oms.Focus();
            }

            if (valid && sleEt_order.Text.Trim() == "")
            {
                valid = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblEt_order.Text));
                sleEt_order.Focus();
            }

            if (valid)
            {
                // Width must lie from 5 to 100 inclusive; 4 or 101 is rejected and focus moves to
                // the field.
                var width = OF.ConvertToInt32(sleEt_colwidth.EditValue);

                if (width < 5 || width > 100)
                {
                    valid = false;
                    OF.InfoBox(this.Text, DallanoStrings.FormEvalTypeEdit_KolomBreedteTussen);
                    sleEt_colwidth.Focus();
                }
            }

            // Cancelling the event stops the controller from saving.
            if (!valid)
                e.Cancel = true;

            // All checks are synchronous, so a completed task is returned to satisfy the async
            // handler signature.
            return Task.FromResult<object>(null);
        }
        /// <summary>
        /// Raised by the grid when a registered refresh message arrives; it reloads the options
        /// from the repository.
        /// </summary>
        private async void grdgrvEvalTypeOptie_OurDataRefresh(object sender, EventArgs e)
        {
            await FillGrid();
        }
        private async void psbEdit_Click(object sender, EventArgs e)
        {
            // This handler also runs on the grid's OurChoose event, so the Enabled check keeps a
            // double-click from opening the screen when the button is disabled.
            if (psbEdit.Enabled)
            {
                // The evaluation type is saved before an option is opened, so the option screen
                // works against a stored parent; if saving fails the option screen is not opened.
                if (await SaveRow())
                {
                    // The local model shadows the field and is the focused option. It is null when
                    // the grid is empty or no row is focused, and then nothing opens.
                    var model = grdEvalTypeOptie.GetFocusedObject(grvEvalTypeOptie) as EvalTypeOptieModel;
                    if (model != null)
                    {
                        var newForm = new FormEvalTypeOptieEdit();
                        // The option screen is targeted at the application shell and the current
                        // screen, so it opens within the same shell.
                        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                        newForm.MainId = model.eo_id;
                        await newForm.Show();
                    }
                }
            }
        }
        /// <summary>
        /// Like psbEdit_Click, this saves the type first; a failed save means no option screen
        /// opens.
        /// </summary>
        private async void psbNew_Click(object sender, EventArgs e)
        {
            if (await SaveRow())
            {
                var newForm = new FormEvalTypeOptieEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.MainId = -1;
                // A new option gets the current evaluation type as parent; MainId -1 tells the
                // option screen to create a new row.
                newForm.eo_et_id = model.et_id;
                await newForm.Show();
            }
        }
        private async void psbDelete_Click(object sender, EventArgs e)
        {
            // The local model is the focused option, not the evaluation type held in the field.
            var model = grdEvalTypeOptie.GetFocusedObject(grvEvalTypeOptie) as EvalTypeOptieModel;
            if (model != null)
            {
                // The last argument is passed as false to the confirmation box, and the option is
                // deleted only when the user confirms.
                if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Gradatie), SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // On success the "EVALTYPEOPTIE" message reaches this form's grid through
                    // RegisterForRefreshMessage, which then reloads via FillGrid; on failure the
                    // grid is left as it is.
                    if (await repo.DeleteEvalTypeOptie(model.eo_id))
                        MessengerHelper.SendOurRefreshMessage("EVALTYPEOPTIE");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private void grvEvalTypeOptie_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the description cell is coloured with the option's own colour.
            if (e.Column.FieldName == "eo_oms")
            {
                // GetRow returns null for a row handle without an option, and such cells keep
                // their default colour.
                var model = (sender as GridView).GetRow(e.RowHandle) as EvalTypeOptieModel;
                if (model != null)
                {
                    // eo_kleur is read as a 32-bit ARGB value, so its alpha byte also sets the
                    // cell's opacity.
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(model.eo_kleur);
                }

            }
        }
    }
}
