/*
 * Edits one absence type. BeforeShow loads the record when MainId is positive and otherwise
 * creates a new model, then wraps it in an EditController. The controller's save event writes the
 * model to the repository, and its validate event checks the form. The OK and Cancel buttons
 * delegate to the base Ok and Cancel methods.
 */
using DevExpress.XtraEditors;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Regelneef {
	public class FormAbsentTypeEdit : FormAppBase2 {
		IAbsentTypeRepo repo;
		AbsentTypeModel? model;
		public FormAbsentTypeEdit() {
			InitializeComponent();
			UserPermString = "FORMABSENTTYPE";
			// The list form registers its grid refresh under this same key.
			BroadcastString = "ABSENTTYPE";
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// De vereiste ontwerpervariabele.
		/// </summary>
		private System.ComponentModel.IContainer? components = null;
		private OurButton psbOk;
		private LabelControl lblAt_oms;
		private OurTextEdit sleAt_oms;
		private OurCheckBox chbAt_geenfilter;
		private OurCheckBox chbAt_slapend;
		private OurCheckBox chbAt_geenplaatsing;
		private OurCheckBox chbAt_signal;
		private OurButton psbCancel;

		/// <summary>
		/// Vereiste methode voor ondersteuning van de Ontwerper - wijzig de inhoud
		///  van deze methode niet met de code-editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbsentTypeEdit));
			this.psbOk = new WelveVio.OurButton();
			this.psbCancel = new WelveVio.OurButton();
			this.lblAt_oms = new DevExpress.XtraEditors.LabelControl();
			this.sleAt_oms = new WelveVio.OurTextEdit();
			this.chbAt_geenfilter = new WelveVio.OurCheckBox();
			this.chbAt_slapend = new WelveVio.OurCheckBox();
			this.chbAt_geenplaatsing = new WelveVio.OurCheckBox();
			this.chbAt_signal = new WelveVio.OurCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleAt_oms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleAt_oms.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chbAt_geenfilter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chbAt_slapend.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chbAt_geenplaatsing.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chbAt_signal.Properties)).BeginInit();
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
			// lblAt_oms
			// 
			resources.ApplyResources(this.lblAt_oms, "lblAt_oms");
			this.lblAt_oms.Name = "lblAt_oms";
			// 
			// sleAt_oms
			// 
			this.sleAt_oms.BindByName = true;
			resources.ApplyResources(this.sleAt_oms, "sleAt_oms");
			this.sleAt_oms.Name = "sleAt_oms";
			this.sleAt_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleAt_oms.Properties.AutoHeight")));
			this.sleAt_oms.Properties.Mask.EditMask = resources.GetString("sleAt_oms.Properties.Mask.EditMask");
			this.sleAt_oms.Properties.NullValuePrompt = resources.GetString("sleAt_oms.Properties.NullValuePrompt");
			// 
			// chbAt_geenfilter
			// 
			this.chbAt_geenfilter.BindByName = true;
			resources.ApplyResources(this.chbAt_geenfilter, "chbAt_geenfilter");
			this.chbAt_geenfilter.Name = "chbAt_geenfilter";
			this.chbAt_geenfilter.Properties.Appearance.Options.UseTextOptions = true;
			this.chbAt_geenfilter.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.chbAt_geenfilter.Properties.Caption = resources.GetString("chbAt_geenfilter.Properties.Caption");
			// 
			// chbAt_slapend
			// 
			this.chbAt_slapend.BindByName = true;
			resources.ApplyResources(this.chbAt_slapend, "chbAt_slapend");
			this.chbAt_slapend.Name = "chbAt_slapend";
			this.chbAt_slapend.Properties.Caption = resources.GetString("chbAt_slapend.Properties.Caption");
			// 
			// chbAt_geenplaatsing
			// 
			this.chbAt_geenplaatsing.BindByName = true;
			resources.ApplyResources(this.chbAt_geenplaatsing, "chbAt_geenplaatsing");
			this.chbAt_geenplaatsing.Name = "chbAt_geenplaatsing";
			this.chbAt_geenplaatsing.Properties.Caption = resources.GetString("chbAt_geenplaatsing.Properties.Caption");
			// 
			// chbAt_signal
			// 
			this.chbAt_signal.BindByName = true;
			resources.ApplyResources(this.chbAt_signal, "chbAt_signal");
			this.chbAt_signal.Name = "chbAt_signal";
			this.chbAt_signal.Properties.Caption = resources.GetString("ourCheckBox1.Properties.Caption");
			// 
			// FormAbsentTypeEdit
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.chbAt_signal);
			this.Controls.Add(this.chbAt_geenplaatsing);
			this.Controls.Add(this.chbAt_slapend);
			this.Controls.Add(this.chbAt_geenfilter);
			this.Controls.Add(this.sleAt_oms);
			this.Controls.Add(this.lblAt_oms);
			this.Controls.Add(this.psbCancel);
			this.Controls.Add(this.psbOk);
			this.Name = "FormAbsentTypeEdit";
			this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleAt_oms.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleAt_oms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chbAt_geenfilter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chbAt_slapend.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chbAt_geenplaatsing.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chbAt_signal.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private async void psbCancel_Click(object sender, EventArgs e) {
			await Cancel();
		}
		private async System.Threading.Tasks.Task BeforeShow(object sender, EventArgs e) {
			repo = AppRoot.Get<IAbsentTypeRepo>();
			// Both -1 from the list's New button and zero produce an empty new model.
			if(MainId > 0) model = await repo.GetItem(MainId); else model = new AbsentTypeModel();
			EditController = new EditController(model);
			// The lambda reads the model field, so saving uses the model assigned above.
			EditController.SaveAsync += async (object saveSender, EditController.OperationEventArgs saveEvents) => {
				await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
			};
			EditController.ValidateAsync += EditControllerValidate;
			if(EditController.IsNew) {
				Text = StringFactory.Invoeren(SoltaZaStrings.Absentiesoort);
			} else {
				Text = StringFactory.Wijzigen(SoltaZaStrings.Absentiesoort);
			}
			// When not appending and the user has view rights, the form turns read-only. Controls
			// are disabled, OK is hidden, Cancel is relabelled, and the title switches.
			if(!IsAppend) {
				if(UserPermItem.View) {
					DisableControls(this);
					psbOk.Visible = false;
					psbCancel.Text = SoltaZaStrings.Sluiten;
					Text = StringFactory.Raadplegen(SoltaZaStrings.Absentiesoort);
				}
			}
		}

		private async void psbOk_Click(object sender, EventArgs e) {
			await Ok();
		}
		/// <summary>
		/// The only rule is that the description is not blank after trimming, so "   " fails. A
		/// failure shows a message, focuses the field and sets e.Cancel. The returned task is
		/// already complete.
		/// </summary>
		private System.Threading.Tasks.Task EditControllerValidate(object sender, CancelEventArgs e) {
			bool withoutError = true;
			// Verplichte velden
			if(withoutError && sleAt_oms.Text.Trim() == "") {
				withoutError = false;
				OF.InfoBox(Text, FieldRequiredMsg(lblAt_oms.Text));
				sleAt_oms.Focus();
			}
			if(!withoutError) e.Cancel = true;
			return System.Threading.Tasks.Task.FromResult<object?>(null);
		}
	}
}
