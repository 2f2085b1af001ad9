/*
 * Edits a single bank-giro record in a dialog. When the form is about to show, BeforeShow loads
 * the record named by MainId, or starts a new empty one. It then builds an EditController around
 * that model, which saves through the generic repository save and checks input with
 * EditControllerValidate. The Ok and Cancel buttons hand off to the base form's Ok and Cancel. An
 * existing record opens read-only when the user lacks edit permission.
 */
#region Using Directives

using DevExpress.XtraEditors;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

#endregion Using Directives
namespace Regelneef {
	public class FormBankGiroEdit: FormAppBase2 {
		#region Component Designer generated code
		private IContainer components = null;
		/// <summary>
		/// Resolved from AppRoot in the constructor, so it is set before BeforeShow loads or saves
		/// anything.
		/// </summary>
		private IBankGiroRepo repo;
		BankGiroModel model;
		private LabelControl lblBg_oms;
		private OurButton psbOk;
		private OurTextEdit sleBg_oms;
		private OurCheckBox chbBg_slapend;
		private OurButton psbCancel;
		#endregion Component Designer generated code

		public FormBankGiroEdit() {
			InitializeComponent();
			repo = AppRoot.Get<IBankGiroRepo>();
			this.BroadcastString = "BANKGIRO";
			this.UserPermString = nameof(PermString.FORMBANKGIRO);
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( components != null ) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBankGiroEdit));
			psbOk = new OurButton();
			psbCancel = new OurButton();
			sleBg_oms = new OurTextEdit();
			lblBg_oms = new LabelControl();
			chbBg_slapend = new OurCheckBox();
			((System.ComponentModel.ISupportInitialize)psbOk).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbCancel).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleBg_oms).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleBg_oms.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chbBg_slapend.Properties).BeginInit();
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
			// sleBg_oms
			// 
			sleBg_oms.BindByName = true;
			resources.ApplyResources(sleBg_oms, "sleBg_oms");
			sleBg_oms.Name = "sleBg_oms";
			sleBg_oms.Properties.AutoHeight = (bool)resources.GetObject("sleBg_oms.Properties.AutoHeight");
			sleBg_oms.Properties.Mask.EditMask = resources.GetString("sleBg_oms.Properties.Mask.EditMask");
			sleBg_oms.Properties.NullValuePrompt = resources.GetString("sleBg_oms.Properties.NullValuePrompt");
			// 
			// lblBg_oms
			// 
			resources.ApplyResources(lblBg_oms, "lblBg_oms");
			lblBg_oms.Name = "lblBg_oms";
			// 
			// chbBg_slapend
			// 
			chbBg_slapend.BindByName = true;
			resources.ApplyResources(chbBg_slapend, "chbBg_slapend");
			chbBg_slapend.Name = "chbBg_slapend";
			chbBg_slapend.Properties.Caption = resources.GetString("chbBg_slapend.Properties.Caption");
			// 
			// FormBankGiroEdit
			// 
			resources.ApplyResources(this, "$this");
			Controls.Add(chbBg_slapend);
			Controls.Add(sleBg_oms);
			Controls.Add(lblBg_oms);
			Controls.Add(psbCancel);
			Controls.Add(psbOk);
			Name = "FormBankGiroEdit";
			OurBeforeShow += BeforeShow;
			((System.ComponentModel.ISupportInitialize)psbOk).EndInit();
			((System.ComponentModel.ISupportInitialize)psbCancel).EndInit();
			((System.ComponentModel.ISupportInitialize)sleBg_oms.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleBg_oms).EndInit();
			((System.ComponentModel.ISupportInitialize)chbBg_slapend.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}

		private async void psbCancel_Click(object sender, EventArgs e) {
			await this.Cancel();
		}


		/// <summary>
		/// Hooked to OurBeforeShow, so the model and EditController exist before the user can press
		/// Ok.
		/// </summary>
		private async Task BeforeShow( object sender, EventArgs e) {
			if (this.MainId > 0) {
				model = await repo.GetItem(this.MainId);
			} else {
				model = new BankGiroModel();
			}
			this.EditController = new EditController(model);
			// The lambda reads the model field when the save runs, so it stores whatever model the
			// form holds at that moment.
			this.EditController.SaveAsync += new EditController.SaveEventHandlerAsync( async ( object saveSender, EditController.OperationEventArgs saveEvents) => {
				await this.EditController.GenericSaveToRepoAsync<BankGiroModel, IBankGiroRepo>(model, repo, saveEvents);
			});
			this.EditController.ValidateAsync += EditControllerValidate;
			if (this.EditController.IsNew) {
				this.Text = StringFactory.Invoeren(SoltaZaStrings.Rekeningsoort);
			} else {
				this.Text = StringFactory.Wijzigen(SoltaZaStrings.Rekeningsoort);
			}
			// Read-only mode applies only when not appending and the permission item denies Edit;
			// it hides Ok and turns Cancel into a close button.
			if (!this.IsAppend) {
				if (!this.UserPermItem.Edit) {
					DisableControls(this);
					psbOk.Visible = false;
					psbCancel.Text = SoltaZaStrings.Sluiten;
					this.Text = StringFactory.Raadplegen(SoltaZaStrings.Rekeningsoort);
				}
			}
		}

		private async void psbOk_Click(object sender, EventArgs e) {
			await this.Ok();
		}

		private Task EditControllerValidate( object sender, CancelEventArgs e) {
			bool valid = true;
			// Trim makes an all-space description such as "   " count as empty; that shows one
			// message, focuses the field and cancels the operation.
			if(sleBg_oms.Text.Trim()=="") {
				valid=false;
				OF.InfoBox(this.Text, this.FieldRequiredMsg(lblBg_oms.Text));
				sleBg_oms.Focus();
			}
			if (!valid)
				e.Cancel = true;
			return Task.FromResult<object>(null);
		}
	}
}
