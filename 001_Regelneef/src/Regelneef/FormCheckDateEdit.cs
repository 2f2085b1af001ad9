/*
 * Edits one check-date record that belongs to a table and row id. BeforeShow loads the record when
 * MainId is positive, or builds a new one preset with that row id and today's date, then wraps it
 * in an EditController. When Ok or Cancel runs, the controller calls EditControllerValidate and
 * EditControllerSave. The check-date type comes from a modal FormCheckDateType opened by the
 * editor's Plus button. BroadcastString uses "CHECKDATE", the key FormCheckDate's grid registers
 * its refresh under.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormCheckDateEdit : FormAppBase2
    {
        private IContainer components = null;

        ICheckDateRepo repo;
        CheckDateModel model;

        private Tables table;
        private int tableId;

        public FormCheckDateEdit(Tables table, int tableId)
        {
            this.InitializeComponent();
            repo = AppRoot.Get<ICheckDateRepo>();

            this.BroadcastString = "CHECKDATE";
            this.table = table;
            this.tableId = tableId;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

       

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Regelneef.FormCheckDateEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblCt_oms = new DevExpress.XtraEditors.LabelControl();
            this.slbCt_oms = new WelveVio.OurButtonEdit();
            this.sleDat = new WelveVio.OurDateEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCt_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCt_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDat.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDat.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // lblCt_oms
            // 
            resources.ApplyResources(this.lblCt_oms, "lblCt_oms");
            this.lblCt_oms.Name = "lblCt_oms";
            // 
            // slbCt_oms
            // 
            this.slbCt_oms.BindByName = true;
            this.slbCt_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbCt_oms, "slbCt_oms");
            this.slbCt_oms.Name = "slbCt_oms";
            this.slbCt_oms.OurReadOnly = true;
            this.slbCt_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbCt_oms.Properties.AutoHeight")));
            this.slbCt_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbCt_oms.Properties.Buttons"))), resources.GetString("slbCt_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbCt_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbCt_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbCt_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbCt_oms.Properties.Buttons5"))), ((DevExpress.XtraEditors.Controls.EditorButtonImageOptions)(resources.GetObject("slbCt_oms.Properties.Buttons6"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), ((DevExpress.Utils.SerializableAppearanceObject)(resources.GetObject("slbCt_oms.Properties.Buttons7"))), ((DevExpress.Utils.SerializableAppearanceObject)(resources.GetObject("slbCt_oms.Properties.Buttons8"))), ((DevExpress.Utils.SerializableAppearanceObject)(resources.GetObject("slbCt_oms.Properties.Buttons9"))), ((DevExpress.Utils.SerializableAppearanceObject)(resources.GetObject("slbCt_oms.Properties.Buttons10"))), resources.GetString("slbCt_oms.Properties.Buttons11"), resources.GetObject("slbCt_oms.Properties.Buttons12"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbCt_oms.Properties.Buttons13"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbCt_oms.Properties.Buttons14"))))});
            this.slbCt_oms.Properties.ReadOnly = true;
            this.slbCt_oms.SelectedId = -1;
            this.slbCt_oms.SelectedIdList = "";
            this.slbCt_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbCt_oms_ButtonClick);
            // 
            // sleDat
            // 
            this.sleDat.BindByName = true;
            resources.ApplyResources(this.sleDat, "sleDat");
            this.sleDat.Name = "sleDat";
            this.sleDat.OurReadOnly = false;
            this.sleDat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleDat.Properties.Buttons"))))});
            this.sleDat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleDat.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleDat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleDat.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleDat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleDat.Properties.Mask.EditMask = resources.GetString("sleDat.Properties.Mask.EditMask");
            this.sleDat.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleDat.Properties.Mask.MaskType")));
            this.sleDat.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleDat.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleDat.Properties.ShowWeekNumbers = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // FormCheckDateEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label2);
            this.Controls.Add(this.sleDat);
            this.Controls.Add(this.slbCt_oms);
            this.Controls.Add(this.lblCt_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormCheckDateEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCt_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCt_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDat.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private OurButton psbOk;
        private OurButton psbCancel;

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private LabelControl lblCt_oms;
        private OurButtonEdit slbCt_oms;

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // The list form passes -1 for a new record, so any MainId of zero or below gives a
            // blank model instead of a repository lookup.
            if (MainId > 0)
                model = await repo.GetCheckDateItem((int)table, MainId);
            else
                model = new CheckDateModel();


            // The controller wraps whichever model was picked above, and its IsNew flag drives the
            // title and the choice between insert and update. The save and validate handlers are
            // attached here, before Ok can trigger them.
            EditController = new SoltaZa.EditController(model);
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;

            
            if (EditController.IsNew)
            {
                this.Text = SoltaZa.StringFactory.Invoeren(SoltaZaStrings.Controledatum);
                // Defaults are set only for new records, so an existing record keeps its stored
                // reference and date.
                model.ref_id = tableId;
                model.dat = DateTime.Now.Date;
            }
            else
            {
                this.Text = SoltaZa.StringFactory.Wijzigen(SoltaZaStrings.Controledatum);
            }
        }

        private async Task EditControllerSave(object sender, SoltaZa.EditController.OperationEventArgs e)
        {
            bool succeeded = false;

            SoltaZa.EditController controller = sender as SoltaZa.EditController;

            // An insert counts as successful for any returned value above -1, so 0 or 12 succeed
            // and -1 fails. An update returns its bool directly.
            if (controller.IsNew)
                succeeded = await repo.InsertCheckDate((int)table, model) > -1;
            else
                succeeded = await repo.UpdateCheckDate((int)table, model);
            
            e.OperationSucceeded = succeeded;

        }

        private WelveVio.OurDateEdit sleDat;

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool valid = true;

            // Only the type is required here. The date editor limits input to the range from
            // 1900-01-01 to 2079-01-01.
            if (slbCt_oms.Text.Trim() == "")
            {
                valid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblCt_oms.Text));
                slbCt_oms.Focus();
            }
            
            if (!valid)
                e.Cancel = true;

            // Validation runs synchronously and reports failure only through e.Cancel, so an
            // already completed task is returned.
            return Task.FromResult<object>(null);
        }

        private async void slbCt_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormCheckDateType newForm = new FormCheckDateType(table);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;

                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    // Only the first selected entry is used. The editor is read-only, so the id
                    // and description are copied into the model here, and the text is also written
                    // to the editor because the validator reads it.
                    CheckDateTypeModel checkDateType = newForm.GetSelectedList<CheckDateTypeModel>()[0];
                    model.ct_id = checkDateType.ct_id;
                    slbCt_oms.Text = checkDateType.ct_oms;
                    model.ct_oms = checkDateType.ct_oms;
                }
            }

        }

        private LabelControl label2;
    }
}
