/*
 * Edits one AanvraagFunctieModel record. Before the form shows, BeforeShow loads the record by
 * MainId or creates a new one, and it attaches an EditController whose save and validate events
 * are handled here. A new record takes af_av_id from the public field and starts with af_aantal
 * set to 1. The fu value can only be filled through a modal FormFunctie picker opened from the
 * ellipsis button, and the picker opens by itself after showing when that box is empty. Validation
 * needs a fu description and a non-zero count before the save runs an insert or an update.
 */
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using System.Threading.Tasks;

namespace Regelneef
{
	public class FormAanvraagFunctieEdit : FormAppBase2
	{
        // -------------------------------
        // DEFINE ALL CLASS LEVEL VARIABLES
        // -------------------------------
        #region Class_Level_Variables
        
        private IAanvraagRepo repo;
        AanvraagFunctieModel model;
        /// <summary>
        /// The caller must set this before the form is shown. BeforeShow copies it into the model
        /// only in append mode.
        /// </summary>
        public int af_av_id = new int();

		#endregion
	
        // ---------
		// CONSTRUCT
        // ---------
		// Summary:
		//     Constructor
		// Parameters:
		//   No parameters
		public FormAanvraagFunctieEdit()
		{
            InitializeComponent();

            repo = AppRoot.Get<IAanvraagRepo>();
            BroadcastString = "AANVRAAGFUNCTIE";
            UserPermString = "FORMAANVR";
        }

        
        
        // -------------------------
        // SYSTEM GENERATED CONTROLS
        // -------------------------
        #region Designer_Generated_Code

        private DevExpress.XtraEditors.LabelControl lblAf_aantal;
        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblFu_oms;
        private WelveVio.OurSpinEdit sleAf_aantal;
        private WelveVio.OurButtonEdit slbFu_oms;
        private WelveVio.OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The count editor holds whole numbers up to 999. The fu box is read-only, so only
        /// slbFu_oms_ButtonClick can fill it. F4 is the shortcut for its button.
        /// </summary>
        private void InitializeComponent()
        {
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Regelneef.FormAanvraagFunctieEdit));
        	DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        	DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        	DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
        	DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
        	DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
        	this.psbOk = new WelveVio.OurButton();
        	this.psbCancel = new WelveVio.OurButton();
        	this.lblAf_aantal = new DevExpress.XtraEditors.LabelControl();
        	this.lblFu_oms = new DevExpress.XtraEditors.LabelControl();
        	this.sleAf_aantal = new WelveVio.OurSpinEdit();
        	this.slbFu_oms = new WelveVio.OurButtonEdit();
        	((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.sleAf_aantal)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.sleAf_aantal.Properties)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.slbFu_oms)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.slbFu_oms.Properties)).BeginInit();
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
        	// lblAf_aantal
        	// 
        	resources.ApplyResources(this.lblAf_aantal, "lblAf_aantal");
        	this.lblAf_aantal.Name = "lblAf_aantal";
        	// 
        	// lblFu_oms
        	// 
        	resources.ApplyResources(this.lblFu_oms, "lblFu_oms");
        	this.lblFu_oms.Name = "lblFu_oms";
        	// 
        	// sleAf_aantal
        	// 
        	this.sleAf_aantal.BindByName = true;
        	resources.ApplyResources(this.sleAf_aantal, "sleAf_aantal");
        	this.sleAf_aantal.Name = "sleAf_aantal";
        	this.sleAf_aantal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
													new DevExpress.XtraEditors.Controls.EditorButton()});
        	this.sleAf_aantal.Properties.IsFloatValue = false;
        	this.sleAf_aantal.Properties.Mask.EditMask = resources.GetString("sleAf_aantal.Properties.Mask.EditMask");
        	this.sleAf_aantal.Properties.MaxValue = new decimal(new int[] {
																999,
																0,
																0,
																0});
        	// 
        	// slbFu_oms
        	// 
        	this.slbFu_oms.BindByName = true;
        	this.slbFu_oms.InlineDeleteKeyEnabled = true;
        	resources.ApplyResources(this.slbFu_oms, "slbFu_oms");
        	this.slbFu_oms.Name = "slbFu_oms";
        	this.slbFu_oms.OurReadOnly = true;
        	this.slbFu_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbFu_oms.Properties.AutoHeight")));
        	editorButtonImageOptions1.EnableTransparency = false;
        	this.slbFu_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        		new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbFu_oms.Properties.Buttons"))), resources.GetString("slbFu_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbFu_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbFu_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbFu_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbFu_oms.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbFu_oms.Properties.Buttons6"), resources.GetObject("slbFu_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbFu_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbFu_oms.Properties.Buttons9"))))});
        	this.slbFu_oms.Properties.ReadOnly = true;
        	this.slbFu_oms.SelectedId = -1;
        	this.slbFu_oms.SelectedIdList = "";
        	this.slbFu_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbFu_oms_ButtonClick);
        	// 
        	// FormAanvraagFunctieEdit
        	// 
        	resources.ApplyResources(this, "$this");
        	this.Controls.Add(this.slbFu_oms);
        	this.Controls.Add(this.sleAf_aantal);
        	this.Controls.Add(this.lblFu_oms);
        	this.Controls.Add(this.lblAf_aantal);
        	this.Controls.Add(this.psbCancel);
        	this.Controls.Add(this.psbOk);
        	this.Name = "FormAanvraagFunctieEdit";
        	this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
        	this.OurAfterShow += new WelveVio.FormBase2.OurAfterShowEventHandler(this.FormAanvraagFunctieEdit_OurAfterShow);
        	((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.sleAf_aantal.Properties)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.sleAf_aantal)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.slbFu_oms.Properties)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.slbFu_oms)).EndInit();
        	this.ResumeLayout(false);
        	this.PerformLayout();
        }
        #endregion
        
        // --------------------
        // EVENT HANDLER, BUTTON
        // --------------------
        #region Event_Handlers_Buttons

        private async void psbOk_Click(object sender, System.EventArgs e)
        {
            await Ok();
        }

        private async void psbCancel_Click(object sender, System.EventArgs e)
        {
            await Cancel();
        }

        #endregion

        // -----------
        // FORM EVENTS
        // -----------
        #region Form_Events

        private async Task BeforeShow(object sender, System.EventArgs e)
        {
            // Any MainId above zero loads an existing record. Zero or a negative value starts a
            // new, empty model.
            if (MainId > 0)
                model = await repo.GetAanvraagFunctieItem(MainId);
            else
                model = new AanvraagFunctieModel();

            // The controller is built only after the model exists, so it works on the instance
            // that was loaded or created.
            EditController = new EditController(model);
            
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;

            if (IsAppend)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Aanvraagfunctie);
                model.af_av_id = af_av_id;
                model.af_aantal = 1;
            }
            else
            {
                // Edit
                Text = StringFactory.Wijzigen(SoltaZaStrings.Aanvraagfunctie);
            }

            // In edit mode with view-only permission, every control is disabled, OK is hidden and
            // Cancel is relabelled, so nothing can be saved.
            if (!IsAppend)
            {
				// Edit
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
				    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Aanvraagfunctie);
                }
            }
        }

        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            bool succeeded = false;
            EditController controller = sender as EditController;

            // IsNew picks the repository call. An insert counts as a success for any result above
            // -1, so a returned 0 or 57 succeeds and -1 fails.
            if (controller.IsNew)
                succeeded = await repo.InsertAanvraagFunctie(model) > -1;
            else
                succeeded = await repo.UpdateAanvraagFunctie(model);

            e.OperationSucceeded = succeeded;
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool intOk = true;

            if (slbFu_oms.Text.Trim() == "")
            {
                intOk = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblFu_oms.Text));
                slbFu_oms.Focus();
            }

            // The intOk guard stops at the first failing field, so only one message appears and
            // focus lands on that field.
            if (intOk && sleAf_aantal.Value == 0)
            {
                intOk = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblAf_aantal.Text));
                sleAf_aantal.Focus();
            }

            // Setting Cancel is what keeps a failed validation from reaching EditControllerSave.
            if (!intOk)
                e.Cancel = true;

            // Validation is synchronous, so an already completed task is returned.
            return Task.FromResult<object>(null);
        }

        #endregion

        // ------------------------
		// EVENT HANDLER, CONTROLS
		// ------------------------
        #region Event_Handlers_Controls

        private async void slbFu_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Other button kinds are ignored.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormFunctie newForm = new FormFunctie();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
				newForm.IsModal = true;
                await newForm.Show();
				
                // Only the first selected item is used. The model id, the model description and
                // the box text are updated together so they stay consistent.
                if (newForm.SelectionIsMade)
                {
                    FunctieModel selectedItem = newForm.GetSelectedList<FunctieModel>().FirstOrDefault();
                    model.af_fu_id = selectedItem.fu_id;
                    slbFu_oms.Text = selectedItem.fu_oms;
                    model.fu_oms = selectedItem.fu_oms;
                }
			}
		}

        private void FormAanvraagFunctieEdit_OurAfterShow(object sender, EventArgs e)
        {
            // A new record opens with an empty box, so the picker opens at once. When a choice is
            // made, focus moves on to the count.
            if (slbFu_oms.Text == "")
            {
                slbFu_oms.ClickEllipsisButton();
                if(slbFu_oms.Text.Length > 0)
                    sleAf_aantal.Focus();
            }
        }

        #endregion
    }
}
