/*
 * Edits one AanvraagOpmerkSoortModel record in a small dialog with a single text field. Before the
 * form shows, BeforeShow loads the record by MainId or starts a blank one. It wraps the record in
 * an EditController whose save event writes through the repository and whose validate event
 * requires the text field, then sets the title and controls by permission. OK empties the list
 * returned by AppLists.GetAanvraagOpmerkSoortList and then runs Ok, and Cancel runs Cancel.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;

using WelveVio;
using SoltaZa;
using RegelneefShared;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Regelneef
{
    public class FormAanvraagOpmerkSoortEdit : FormAppBase2
    {
        #region Declarations

        private IAanvraagOpmerkSoortRepo repo;
        /// <summary>
        /// Set in BeforeShow and passed both to the EditController and to the save call, so the
        /// instance being edited is the one that gets saved.
        /// </summary>
        private AanvraagOpmerkSoortModel model;
        private LabelControl lblOs_oms;
        private OurButton psbOk;
        private OurTextEdit sleOs_oms;
        private OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Public

        public FormAanvraagOpmerkSoortEdit()
        {
            InitializeComponent();

            this.repo = AppRoot.Get<IAanvraagOpmerkSoortRepo>();

            this.BroadcastString = "AANVRAAGOPMERKSOORT";
            this.UserPermString = "FORMAANVRAAGOPMERKSOORT";
        }

        #endregion

        #region Private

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAanvraagOpmerkSoortEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleOs_oms = new WelveVio.OurTextEdit();
            this.lblOs_oms = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOs_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOs_oms.Properties)).BeginInit();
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
            // sleOs_oms
            // 
            this.sleOs_oms.BindByName = true;
            resources.ApplyResources(this.sleOs_oms, "sleOs_oms");
            this.sleOs_oms.Name = "sleOs_oms";
            this.sleOs_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleOs_oms.Properties.AutoHeight")));
            this.sleOs_oms.Properties.Mask.EditMask = resources.GetString("sleOs_oms.Properties.Mask.EditMask");
            this.sleOs_oms.Properties.NullValuePrompt = resources.GetString("sleOs_oms.Properties.NullValuePrompt");
            // 
            // lblOs_oms
            // 
            resources.ApplyResources(this.lblOs_oms, "lblOs_oms");
            this.lblOs_oms.Name = "lblOs_oms";
            // 
            // FormAanvraagOpmerkSoortEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblOs_oms);
            this.Controls.Add(this.sleOs_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormAanvraagOpmerkSoortEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOs_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOs_oms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Event handlers

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await this.Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Only an id above zero is fetched from the repository; zero or a negative id yields a
            // blank model.
            if (this.MainId > 0)
                this.model = await repo.GetItem(this.MainId);
            else
                this.model = new AanvraagOpmerkSoortModel();

            // The controller is created only after the model exists, so it wraps the loaded or new
            // instance, and both handlers are attached before OK can be pressed.
            this.EditController = new EditController(this.model);
            this.EditController.SaveAsync +=
                async
                (object saveSender, EditController.OperationEventArgs saveEvents) =>
                {
                    // Saving is delegated to the generic helper with this form's model and
                    // repository, and the same event args are passed on.
                    await this.EditController.GenericSaveToRepoAsync<AanvraagOpmerkSoortModel, IAanvraagOpmerkSoortRepo>(this.model, this.repo, saveEvents);
                };
            this.EditController.ValidateAsync += EditControllerValidate;

            if (this.IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Contactsoort);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Contactsoort);
            }

            // For an existing record with view-only permission this overrides the title set just
            // above, disables the form's controls through DisableControls, hides OK and relabels
            // Cancel as a close button.
            if (!IsAppend)
            {
                if (this.UserPermItem.View)
                {
                    DisableControls(this);

                    this.psbOk.Visible = false;

                    this.psbCancel.Text = SoltaZaStrings.Sluiten;

                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Contactsoort);
                }
            }
        }

        /// <summary>
        /// The list is emptied before Ok is awaited, so this happens whatever Ok then does.
        /// </summary>
        private async void psbOk_Click(object sender, EventArgs e)
        {
            (await AppClass.Instance.AppLists.GetAanvraagOpmerkSoortList()).Clear();

            await this.Ok();
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool allFieldsValidated = true;

            // Whitespace-only input counts as empty: "  " trims to "" and fails.
            if (this.sleOs_oms.Text.Trim() == "")
            {
                allFieldsValidated = false;
                // The required-field message is built from the label's caption, and focus moves to
                // the empty field.
                OF.InfoBox(this.Text, this.FieldRequiredMsg(lblOs_oms.Text));
                this.sleOs_oms.Focus();
            }

            // Cancel is set only on failure, so a valid form leaves the event args untouched.
            if (!allFieldsValidated)
                e.Cancel = true;

            // Validation is synchronous, so an already completed task satisfies the async event
            // signature.
            return Task.FromResult<object>(null);
        }

        #endregion
    }
}
