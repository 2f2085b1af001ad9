/*
 * Edits one UitleenBlokRedenModel record in a dialog opened from FormUitleenBlokReden. BeforeShow
 * loads the record when MainId is positive or starts a blank one, and wraps it in an
 * EditController. It attaches EditControllerValidate, which requires non-blank text, and
 * EditControllerSave, which inserts or updates through IUitleenRepo and reports the result on the
 * event args. The title and the read-only view depend on IsAppend and the user's permission, while
 * OK and Cancel hand off to the base form's Ok and Cancel.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;

using WelveVio;
using SoltaZa;
using RegelneefShared;
using DevExpress.XtraEditors;

namespace Regelneef
{
    public class FormUitleenBlokRedenEdit : FormAppBase2
    {
        #region Declarations

        private IUitleenRepo repo;
        private UitleenBlokRedenModel model;
        private LabelControl lblBr_oms;
        private OurButton psbOk;
        private OurTextEdit sleBr_oms;
        private OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Public

        public FormUitleenBlokRedenEdit()
        {
            InitializeComponent();

            this.repo = AppRoot.Get<IUitleenRepo>();

            // This is the same key that the list form registers its grid for and sends after a
            // delete.
            this.BroadcastString = "UITLEENBLOKREDEN";
            this.UserPermString = "FORMUITLEENBLOKREDEN";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUitleenBlokRedenEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblBr_oms = new DevExpress.XtraEditors.LabelControl();
            this.sleBr_oms = new WelveVio.OurTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBr_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBr_oms.Properties)).BeginInit();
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
            // sleBr_oms
            // 
            this.sleBr_oms.BindByName = true;
            resources.ApplyResources(this.sleBr_oms, "sleBr_oms");
            this.sleBr_oms.Name = "sleBr_oms";
            this.sleBr_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleBr_oms.Properties.AutoHeight")));
            // 
            // lblBr_oms
            // 
            resources.ApplyResources(this.lblBr_oms, "lblBr_oms");
            this.lblBr_oms.Name = "lblBr_oms";
            // 
            // FormUitleenBlokRedenEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.sleBr_oms);
            this.Controls.Add(this.lblBr_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormUitleenBlokRedenEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBr_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBr_oms)).EndInit();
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
            // FormUitleenBlokReden passes -1 for a new record and br_id for an existing one; only
            // a positive id is fetched.
            if (this.MainId > 0)
                this.model = await repo.GetUitleenBlokRedenItem(this.MainId);
            else
                this.model = new UitleenBlokRedenModel();

            // Both handlers are attached right after the controller is created, before OK can
            // trigger validation or saving.
            this.EditController = new EditController(this.model);
            this.EditController.SaveAsync += EditControllerSave;
            this.EditController.ValidateAsync += EditControllerValidate;

            if (this.IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.BlokkeringsredenUitlener);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.BlokkeringsredenUitlener);
            }

            // For an existing record with view-only permission this overrides the title set just
            // above and makes the form a viewer: controls are disabled, OK is hidden and Cancel is
            // relabelled to close.
            if (!IsAppend)
            {
                if (this.UserPermItem.View)
                {
                    DisableControls(this);

                    this.psbOk.Visible = false;

                    this.psbCancel.Text = SoltaZaStrings.Sluiten;

                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.BlokkeringsredenUitlener);
                }
            }
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await this.Ok();
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool allFieldsValidated = true;

            // Null, empty and whitespace-only text all fail, for example "   ".
            if (sleBr_oms.Text.IsNullOrWhiteSpace())
            {
                allFieldsValidated = false;
                OF.InfoBox(this.Text, this.FieldRequiredMsg(lblBr_oms.Text));
                this.sleBr_oms.Focus();
            }

            // Cancel is set only on failure, so valid input leaves the event args untouched.
            if (!allFieldsValidated)
                e.Cancel = true;

            return Task.FromResult<object>(null);
        }

        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            bool succeeded = false;
            // The controller raising the event decides between insert and update through IsNew;
            // the cast expects the sender to be an EditController.
            var controller = sender as EditController;
            if (controller.IsNew)
                succeeded = await this.repo.InsertUitleenBlokReden(this.model) > -1;
            else
                succeeded = await this.repo.UpdateUitleenBlokReden(this.model);

            // The outcome is only reported back on the event args; this method shows no message
            // itself.
            e.OperationSucceeded = succeeded;
        }

        #endregion
    }
}
