/*
 * Edits one storage location: BeforeShow loads the record for MainId, or starts an empty one, and
 * wraps it in an EditController. The controls bind by name, and the controller's validate and save
 * handlers are attached there. Validation requires a non-blank description; saving inserts new
 * records and updates existing ones. For View permission on an existing record, the form is
 * read-only.
 */
using System;
using System.Threading.Tasks;
using System.ComponentModel;
using WelveVio;
using DevExpress.XtraEditors;
using RegelneefShared;
using SoltaZa;

namespace Regelneef
{
	public class FormGoedLocEdit : FormAppBase2
	{
		private IGoedRepo repo;
		/// <summary>
		/// Set in BeforeShow and wrapped by the controller; EditControllerSave sends this same
		/// instance to the repository.
		/// </summary>
		private GoedLocModel model;
		private LabelControl lblDl_oms;
		private OurButton psbOk;
		private OurTextEdit sleGl_oms;
		private OurCheckBox chbGl_slapend;
		private OurButton psbCancel;
		private IContainer components = null;

        public FormGoedLocEdit()
		{
			InitializeComponent();
			this.repo = AppRoot.Get<IGoedRepo>();
			this.BroadcastString = "GOEDLOC";
			this.UserPermString = "FORMGOEDLOC";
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormGoedLocEdit));
			this.psbOk = new OurButton();
			this.psbCancel = new OurButton();
			this.sleGl_oms = new OurTextEdit();
			this.lblDl_oms = new LabelControl();
			this.chbGl_slapend = new OurCheckBox();
			((ISupportInitialize)this.psbOk).BeginInit();
			((ISupportInitialize)this.psbCancel).BeginInit();
			((ISupportInitialize)this.sleGl_oms).BeginInit();
			((ISupportInitialize)this.sleGl_oms.Properties).BeginInit();
			((ISupportInitialize)this.chbGl_slapend.Properties).BeginInit();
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
			// sleGl_oms
			// 
			this.sleGl_oms.BindByName = true;
			resources.ApplyResources(this.sleGl_oms, "sleGl_oms");
			this.sleGl_oms.Name = "sleGl_oms";
			this.sleGl_oms.Properties.AutoHeight = (bool)resources.GetObject("sleDl_oms.Properties.AutoHeight");
			// 
			// lblDl_oms
			// 
			resources.ApplyResources(this.lblDl_oms, "lblDl_oms");
			this.lblDl_oms.Name = "lblDl_oms";
			// 
			// chbGl_slapend
			// 
			this.chbGl_slapend.BindByName = true;
			resources.ApplyResources(this.chbGl_slapend, "chbGl_slapend");
			this.chbGl_slapend.Name = "chbGl_slapend";
			this.chbGl_slapend.Properties.Caption = resources.GetString("chbDl_slapend.Properties.Caption");
			// 
			// FormGoedLocEdit
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.chbGl_slapend);
			this.Controls.Add(this.lblDl_oms);
			this.Controls.Add(this.sleGl_oms);
			this.Controls.Add(this.psbCancel);
			this.Controls.Add(this.psbOk);
			this.Name = "FormGoedLocEdit";
			this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
			((ISupportInitialize)this.psbOk).EndInit();
			((ISupportInitialize)this.psbCancel).EndInit();
			((ISupportInitialize)this.sleGl_oms.Properties).EndInit();
			((ISupportInitialize)this.sleGl_oms).EndInit();
			((ISupportInitialize)this.chbGl_slapend.Properties).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private async void psbCancel_Click(object sender, EventArgs e)
		{
            await Cancel();
		}

		private async Task BeforeShow(object sender, EventArgs e)
		{
			// A MainId of 0 or less, such as the -1 passed by FormGoedLoc, creates an empty model
			// instead of loading one.
			if (this.MainId > 0)
				this.model = await this.repo.GoedLocGetItem(this.MainId);
			else
				this.model = new GoedLocModel();

            // The cast throws if the model does not derive from ObservableObject.
            this.EditController = new EditController((ObservableObject)this.model);
            this.EditController.SaveAsync += new EditController.SaveEventHandlerAsync(this.EditControllerSave);
            this.EditController.ValidateAsync += new EditController.CancelEventHandlerAsync(this.EditControllerValidate);

			if (this.IsAppend)
			{
				this.Text = StringFactory.Invoeren(SoltaZaStrings.Opslaglocatie);
			}
			else
			{
				this.Text = StringFactory.Wijzigen(SoltaZaStrings.Opslaglocatie);
			}

			// Only existing records can be read-only: the controls are disabled, OK is hidden, and
			// Cancel becomes Close.
			if (!this.IsAppend)
			{
				if (this.UserPermItem.View)
				{
					DisableControls(this);
					psbOk.Visible = false;
					psbCancel.Text = SoltaZaStrings.Sluiten;
					this.Text = StringFactory.Raadplegen(SoltaZaStrings.Opslaglocatie);
				}
			}
		}

		private async void psbOk_Click(object sender, EventArgs e)
		{
			await Ok();
		}

		private Task EditControllerValidate(object sender, CancelEventArgs e)
		{
			bool flag = true;

			// Whitespace-only text counts as empty; the message names the label's text and focus
			// moves to the field.
			if (this.sleGl_oms.Text.IsNullOrWhiteSpace())
			{
				flag = false;
				OF.InfoBox(this.Text, FieldRequiredMsg(this.lblDl_oms.Text));
				sleGl_oms.Focus();
			}
 
            if (!flag) e.Cancel = true;
            // The check is synchronous, so an already completed task is returned.
            return Task.FromResult((object)null);
		}

		private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
		{
			bool succeeded = false;
			var controller = sender as EditController;

			if (controller.IsNew)
				succeeded = await this.repo.GoedLocInsert(model) > -1;
			else
				succeeded = await this.repo.GoedLocUpdate(model);

			e.OperationSucceeded = succeeded;
		}
	}
}
