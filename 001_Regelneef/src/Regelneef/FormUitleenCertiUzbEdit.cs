/*
 * Shows one UitleenCertiUzbModel record for editing and saves it through IUitleenRepo. BeforeShow
 * either loads the record by MainId or creates a new one, then hands that model to an
 * EditController. The controller calls EditControllerValidate and EditControllerSave, and these
 * decide between an insert and an update. The certificate can only be chosen through FormCertiUzb,
 * opened from the read-only slbCr_oms button. The chosen item's id and description are written
 * into the same shared model that is later saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using DevExpress.XtraEditors.Controls;

namespace Regelneef
{
    public class FormUitleenCertiUzbEdit : FormAppBase2
    {
        private OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblCr_oms;
        private DevExpress.XtraEditors.LabelControl label3;
        private WelveVio.OurButtonEdit slbCr_oms;
        private WelveVio.OurDateEdit sleUc_geldigtot;
        private OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        private IUitleenRepo repo;
        private UitleenCertiUzbModel model;
        
        /// <summary>
        /// The caller sets this before the form is shown, and it is copied into the model only when
        /// IsAppend is true.
        /// </summary>
        public System.Int32 uc_ui_id;

        public FormUitleenCertiUzbEdit()
            : base()
        {
            InitializeComponent();

            repo = AppRoot.Get<IUitleenRepo>();
            BroadcastString = "UITLEENCERTIUZB";
            UserPermString = "FORMUITLEEN";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUitleenCertiUzbEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblCr_oms = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.slbCr_oms = new WelveVio.OurButtonEdit();
            this.sleUc_geldigtot = new WelveVio.OurDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCr_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCr_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUc_geldigtot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUc_geldigtot.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUc_geldigtot.Properties)).BeginInit();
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
            // lblCr_oms
            // 
            resources.ApplyResources(this.lblCr_oms, "lblCr_oms");
            this.lblCr_oms.Name = "lblCr_oms";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // slbCr_oms
            // 
            this.slbCr_oms.BindByName = true;
            this.slbCr_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbCr_oms, "slbCr_oms");
            this.slbCr_oms.Name = "slbCr_oms";
            this.slbCr_oms.OurReadOnly = true;
            this.slbCr_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbCr_oms.Properties.AutoHeight")));
            editorButtonImageOptions1.EnableTransparency = false;
            this.slbCr_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbCr_oms.Properties.Buttons"))), resources.GetString("slbCr_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbCr_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbCr_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbCr_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbCr_oms.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbCr_oms.Properties.Buttons6"), ((object)(resources.GetObject("slbCr_oms.Properties.Buttons7"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbCr_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbCr_oms.Properties.Buttons9"))))});
            this.slbCr_oms.Properties.ReadOnly = true;
            this.slbCr_oms.SelectedId = -1;
            this.slbCr_oms.SelectedIdList = "";
            this.slbCr_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbCr_oms_ButtonClick);
            // 
            // sleUc_geldigtot
            // 
            this.sleUc_geldigtot.BindByName = true;
            resources.ApplyResources(this.sleUc_geldigtot, "sleUc_geldigtot");
            this.sleUc_geldigtot.Name = "sleUc_geldigtot";
            this.sleUc_geldigtot.OurReadOnly = false;
            this.sleUc_geldigtot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleUc_geldigtot.Properties.Buttons"))))});
            this.sleUc_geldigtot.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleUc_geldigtot.Properties.CalendarTimeProperties.Buttons"))))});
            this.sleUc_geldigtot.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleUc_geldigtot.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUc_geldigtot.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleUc_geldigtot.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUc_geldigtot.Properties.Mask.EditMask = resources.GetString("sleUc_geldigtot.Properties.Mask.EditMask");
            this.sleUc_geldigtot.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleUc_geldigtot.Properties.Mask.MaskType")));
            this.sleUc_geldigtot.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleUc_geldigtot.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleUc_geldigtot.Properties.ShowWeekNumbers = true;
            // 
            // FormUitleenCertiUzbEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.sleUc_geldigtot);
            this.Controls.Add(this.slbCr_oms);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblCr_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormUitleenCertiUzbEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCr_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCr_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUc_geldigtot.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUc_geldigtot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUc_geldigtot)).EndInit();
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

        private async Task BeforeShow(System.Object sender, EventArgs e)
        {
            // A MainId above zero loads the stored record; zero or any negative id starts a blank
            // model.
            if (MainId > 0)
                model = await repo.GetUitleenCertiUzbItem(MainId).ConfigureAwait(true);
            else
              model = new UitleenCertiUzbModel();

            // The controller is built only after the model exists, so validate and save both work
            // on this same instance.
            EditController = new SoltaZa.EditController(model);
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;

            if (IsAppend)
            {

                model.uc_ui_id = uc_ui_id;

                this.Text = StringFactory.Invoeren(SoltaZaStrings.Certificaat);

                // New records open the certificate picker at once, since the read-only slbCr_oms
                // can be filled in no other way.
                slbCr_oms.ClickEllipsisButton();
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Certificaat);
            }

            // When an existing record is opened and the permission item has View set, every
            // control is disabled, OK is hidden and Cancel serves as the close button.
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);

                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Certificaat);
                }

            }
        }


        private async Task EditControllerSave(System.Object sender, SoltaZa.EditController.OperationEventArgs e)
        {
            bool succeeded = false;

            SoltaZa.EditController controller = sender as SoltaZa.EditController;
            
            // Insert returns a number, and any value above -1, including 0, counts as success;
            // Update already returns a bool.
            if (controller.IsNew)
                    succeeded = (await this.repo.InsertUitleenCertiUzb(model).ConfigureAwait(true) > -1);
            else
                    succeeded = await this.repo.UpdateUitleenCertiUzb(model).ConfigureAwait(true);

            e.OperationSucceeded = succeeded;
        }

        private Task EditControllerValidate(System.Object sender, CancelEventArgs e)
        {
            bool ok = true;

			// An empty or whitespace-only certificate text cancels the save, shows the
			// required-field message and moves focus back to the field.
			if (ok && this.slbCr_oms.Text.Trim() == "")
			{
				ok = false;
				OF.InfoBox(this.Text, FieldRequiredMsg(this.lblCr_oms.Text));
				this.slbCr_oms.Focus();
			}

            if (!ok)
                e.Cancel = true;
            // No asynchronous work happens here, so an already completed task is returned.
            return Task.FromResult(default(object));
        }

        private async void slbCr_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
			if (e.Button.Kind == ButtonPredefines.Ellipsis)
			{
				FormCertiUzb newForm = new FormCertiUzb();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.EnableSelection(false);
				newForm.Center();
				newForm.IsModal = true;
				await newForm.Show();
				// The model's id and description are set together with the text box, so the saved
				// record matches what is shown.
				if (newForm.SelectionIsMade)
				{
					CertiUzbModel selectedItem = newForm.GetSelectedList<CertiUzbModel>().FirstOrDefault();
					model.uc_cr_id = selectedItem.cr_id;
					this.slbCr_oms.Text = selectedItem.cr_oms;
					model.cr_oms = selectedItem.cr_oms;
				}


			}
		}
    }
}
