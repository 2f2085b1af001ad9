/*
 * Edits one werktijd record identified by MainId. BeforeShow loads the record from IWerktijdRepo,
 * or creates an empty model when MainId is not positive. It then builds an EditController around
 * that model, with a save handler that writes to the repo and a validator that requires a
 * non-blank description. It also sets the caption and makes existing records read-only for users
 * with the View permission. The OK and Cancel buttons delegate to the base form's Ok and Cancel,
 * and OK first clears a list held by AppClass.
 */
using RegelneefShared;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    /// <summary>
    /// Edit werktijd.
    /// </summary>
    public class FormWerktijdEdit : FormAppBase2
    {
        private IWerktijdRepo repo;
        private WerktijdModel model;
        private LabelControl lblWt_oms;
        private OurButton psbOk;
        private OurTextEdit sleWt_oms;
        private OurButton psbCancel;
        private IContainer components = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public FormWerktijdEdit()
        {
            InitializeComponent();
            this.repo = AppRoot.Get<IWerktijdRepo>();
            // This is the same string the overview grid registers for, which ties the edit form to
            // FormWerktijd's refresh.
            this.BroadcastString = "WERKTIJD";
            UserPermString = "FORMWERKTIJD";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormWerktijdEdit));
            this.psbOk = new OurButton();
            this.psbCancel = new OurButton();
            this.sleWt_oms = new OurTextEdit();
            this.lblWt_oms = new LabelControl();
            ((ISupportInitialize)this.psbOk).BeginInit();
            ((ISupportInitialize)this.psbCancel).BeginInit();
            ((ISupportInitialize)this.sleWt_oms).BeginInit();
            ((ISupportInitialize)this.sleWt_oms.Properties).BeginInit();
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
            // sleWt_oms
            //
            this.sleWt_oms.BindByName = true;
            resources.ApplyResources(this.sleWt_oms, "sleWt_oms");
            this.sleWt_oms.Name = "sleWt_oms";
            this.sleWt_oms.Properties.AutoHeight = (bool)resources.GetObject("sleWt_oms.Properties.AutoHeight");
            //
            // lblWt_oms
            //
            resources.ApplyResources(this.lblWt_oms, "lblWt_oms");
            this.lblWt_oms.Name = "lblWt_oms";
            //
            // FormWerktijdEdit
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblWt_oms);
            this.Controls.Add(this.sleWt_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormWerktijdEdit";
            this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((ISupportInitialize)this.psbOk).EndInit();
            ((ISupportInitialize)this.psbCancel).EndInit();
            ((ISupportInitialize)this.sleWt_oms.Properties).EndInit();
            ((ISupportInitialize)this.sleWt_oms).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// On psbCancel_Click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        /// <summary>
        /// BeforeShow.
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">e.</param>
        /// <returns>Task.</returns>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Only positive ids are fetched: for example, the -1 set by FormWerktijd's new button,
            // or 0, both produce a fresh WerktijdModel.
            if (this.MainId > 0)
                this.model = await this.repo.GetItem(this.MainId);
            else
                this.model = new WerktijdModel();

            // The controller must be created after the model is assigned, because the lambda saves
            // this.model and the controller wraps that same instance.
            this.EditController = new EditController(this.model);
            this.EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await EditController.GenericSaveToRepoAsync(this.model, this.repo, saveEvents);
            };
            this.EditController.ValidateAsync += this.EditControllerValidate;

            if (this.IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Werktijd);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Werktijd);
            }

            // A new record always stays editable; the read-only switch applies only to existing
            // records and only when View is set.
            if (!this.IsAppend)
            {
                if (this.UserPermItem.View)
                {
                    // DisableControls on the whole form locks every input, so the hidden OK button
                    // and a Cancel relabelled as close leave closing as the only action.
                    this.DisableControls(this);
                    this.psbOk.Visible = false;
                    this.psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Werktijd);
                }
            }
        }

        /// <summary>
        /// Ok.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event args.</param>
        private async void psbOk_Click(object sender, EventArgs e)
        {
            (await AppClass.Instance.AppLists.GetPlaatsingEvalList()).Clear();
            await this.Ok();
        }

        /// <summary>
        /// Validate.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        /// <returns>Task.</returns>
        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            var isValid = true;

            // Trimming makes whitespace-only input such as "   " count as empty.
            if (this.sleWt_oms.Text.Trim() == "")
            {
                isValid = false;
                // The message uses the label's text as the field name, so the wording follows the
                // on-screen label.
                OF.InfoBox(this.Text, this.FieldRequiredMsg(this.lblWt_oms.Text));
                this.sleWt_oms.Focus();
            }

            // Setting Cancel tells the EditController that validation failed.
            if (!isValid)
                e.Cancel = true;

            // The check runs synchronously, so an already completed task satisfies the async
            // ValidateAsync signature.
            return Task.FromResult<object>(null);
        }
    }

}
