/*
 * Edits one certificate record. On show, it loads the record or starts a new one, then wires an
 * EditController: the validate step runs a chain of checks, and the save step hands the model to
 * the repository. The checks run in a fixed order and stop at the first failure, which shows a
 * message, focuses the field concerned and cancels the save. Key presses in the code field are
 * filtered as they are typed. When the form is not appending and the permission item's View flag
 * is set, the form becomes read-only with only a close button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WelveVio;
using DevExpress.XtraEditors;
using SoltaZa;
using RegelneefShared;
using System.Threading.Tasks;

namespace Regelneef
{
	public class FormCertiEdit : FormAppBase2
	{
		private ICertiRepo repo;
		/// <summary>
		/// Replaced in BeforeShow and read by both the validate and save handlers, so those
		/// handlers assume BeforeShow has already run.
		/// </summary>
		private CertiModel model;
		private System.ComponentModel.IContainer components = null;

		public FormCertiEdit()
		{
			InitializeComponent();

			this.repo = AppRoot.Get<ICertiRepo>();

			this.BroadcastString = "CERTI";
			this.UserPermString = "FORMCERTI";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vormgever

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCertiEdit));
			this.psbOk = new WelveVio.OurButton();
			this.psbCancel = new WelveVio.OurButton();
			this.sleCr_oms = new WelveVio.OurTextEdit();
			this.lblCr_oms = new DevExpress.XtraEditors.LabelControl();
			this.sleCr_code = new WelveVio.OurTextEdit();
			this.lblCr_code = new DevExpress.XtraEditors.LabelControl();
			this.chbCr_nr_active = new WelveVio.OurCheckBox();
			this.chbCr_geldigtot_active = new WelveVio.OurCheckBox();
			this.txtCodeHint = new DevExpress.XtraEditors.LabelControl();
			this.chbCr_slapend = new WelveVio.OurCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleCr_oms.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleCr_oms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleCr_code.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleCr_code)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chbCr_nr_active.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chbCr_geldigtot_active.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chbCr_slapend.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// psbOk
			// 
			resources.ApplyResources(this.psbOk, "psbOk");
			this.psbOk.Appearance.BackColor = System.Drawing.Color.AliceBlue;
			this.psbOk.Appearance.Border = System.Drawing.Drawing2D.DashStyle.Dot;
			this.psbOk.Appearance.BorderColor = System.Drawing.Color.Blue;
			this.psbOk.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbOk.Appearance.Font")));
			this.psbOk.Appearance.ForeColor = System.Drawing.Color.Red;
			this.psbOk.Appearance.Options.UseBackColor = true;
			this.psbOk.Appearance.Options.UseBorderColor = true;
			this.psbOk.Appearance.Options.UseFont = true;
			this.psbOk.Appearance.Options.UseForeColor = true;
			this.psbOk.Name = "psbOk";
			this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
			// 
			// psbCancel
			// 
			resources.ApplyResources(this.psbCancel, "psbCancel");
			this.psbCancel.Appearance.BackColor = System.Drawing.Color.AliceBlue;
			this.psbCancel.Appearance.Border = System.Drawing.Drawing2D.DashStyle.Dot;
			this.psbCancel.Appearance.BorderColor = System.Drawing.Color.Blue;
			this.psbCancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbCancel.Appearance.Font")));
			this.psbCancel.Appearance.ForeColor = System.Drawing.Color.Red;
			this.psbCancel.Appearance.Options.UseBackColor = true;
			this.psbCancel.Appearance.Options.UseBorderColor = true;
			this.psbCancel.Appearance.Options.UseFont = true;
			this.psbCancel.Appearance.Options.UseForeColor = true;
			this.psbCancel.Name = "psbCancel";
			this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
			// 
			// sleCr_oms
			// 
			this.sleCr_oms.BindByName = true;
			resources.ApplyResources(this.sleCr_oms, "sleCr_oms");
			this.sleCr_oms.Name = "sleCr_oms";
			this.sleCr_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleCr_oms.Properties.AutoHeight")));
			this.sleCr_oms.Properties.Mask.EditMask = resources.GetString("sleCr_oms.Properties.Mask.EditMask");
			this.sleCr_oms.Properties.NullValuePrompt = resources.GetString("sleCr_oms.Properties.NullValuePrompt");
			// 
			// lblCr_oms
			// 
			resources.ApplyResources(this.lblCr_oms, "lblCr_oms");
			this.lblCr_oms.Name = "lblCr_oms";
			// 
			// sleCr_code
			// 
			this.sleCr_code.BindByName = true;
			resources.ApplyResources(this.sleCr_code, "sleCr_code");
			this.sleCr_code.Name = "sleCr_code";
			this.sleCr_code.Properties.AutoHeight = ((bool)(resources.GetObject("sleCr_code.Properties.AutoHeight")));
			this.sleCr_code.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.sleCr_code.Properties.Mask.EditMask = resources.GetString("sleCr_code.Properties.Mask.EditMask");
			this.sleCr_code.Properties.NullValuePrompt = resources.GetString("sleCr_code.Properties.NullValuePrompt");
			this.sleCr_code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sleCr_code_KeyPress);
			// 
			// lblCr_code
			// 
			resources.ApplyResources(this.lblCr_code, "lblCr_code");
			this.lblCr_code.Name = "lblCr_code";
			// 
			// chbCr_nr_active
			// 
			this.chbCr_nr_active.BindByName = true;
			resources.ApplyResources(this.chbCr_nr_active, "chbCr_nr_active");
			this.chbCr_nr_active.Name = "chbCr_nr_active";
			this.chbCr_nr_active.Properties.Caption = resources.GetString("chbCr_nr_active.Properties.Caption");
			// 
			// chbCr_geldigtot_active
			// 
			this.chbCr_geldigtot_active.BindByName = true;
			resources.ApplyResources(this.chbCr_geldigtot_active, "chbCr_geldigtot_active");
			this.chbCr_geldigtot_active.Name = "chbCr_geldigtot_active";
			this.chbCr_geldigtot_active.Properties.Caption = resources.GetString("chbCr_geldigtot_active.Properties.Caption");
			// 
			// txtCodeHint
			// 
			resources.ApplyResources(this.txtCodeHint, "txtCodeHint");
			this.txtCodeHint.Name = "txtCodeHint";
			// 
			// chbCr_slapend
			// 
			this.chbCr_slapend.BindByName = true;
			resources.ApplyResources(this.chbCr_slapend, "chbCr_slapend");
			this.chbCr_slapend.Name = "chbCr_slapend";
			this.chbCr_slapend.Properties.Caption = resources.GetString("chbCr_slapend.Properties.Caption");
			// 
			// FormCertiEdit
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.chbCr_slapend);
			this.Controls.Add(this.txtCodeHint);
			this.Controls.Add(this.chbCr_geldigtot_active);
			this.Controls.Add(this.chbCr_nr_active);
			this.Controls.Add(this.sleCr_code);
			this.Controls.Add(this.sleCr_oms);
			this.Controls.Add(this.lblCr_code);
			this.Controls.Add(this.lblCr_oms);
			this.Controls.Add(this.psbCancel);
			this.Controls.Add(this.psbOk);
			this.Name = "FormCertiEdit";
			this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleCr_oms.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleCr_oms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleCr_code.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleCr_code)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chbCr_nr_active.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chbCr_geldigtot_active.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chbCr_slapend.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private OurButton psbOk;
		private OurButton psbCancel;
		private LabelControl lblCr_oms;
		private OurTextEdit sleCr_oms;
		private OurTextEdit sleCr_code;
		private LabelControl lblCr_code;
		private OurCheckBox chbCr_nr_active;
		private OurCheckBox chbCr_geldigtot_active;
		private LabelControl txtCodeHint;
		private OurCheckBox chbCr_slapend;

		#endregion

		private async void psbCancel_Click(object sender, EventArgs e)
		{
			await this.Cancel();
		}

		private async Task BeforeShow(object sender, EventArgs e)
		{
			// A MainId above zero loads that stored record; zero or a negative value starts an
			// empty model.
			if (this.MainId > 0)
				this.model = await this.repo.GetItem(this.MainId);
			else
				this.model = new CertiModel();

			this.EditController = new EditController(this.model);
			// The lambda reads this.model when the save runs, so it saves whatever model the field
			// holds at that moment.
			this.EditController.SaveAsync += new EditController.SaveEventHandlerAsync(async (saveSender, saveEvents) =>
				{
					await this.EditController.GenericSaveToRepoAsync(this.model, this.repo, saveEvents);
				});

			this.EditController.ValidateAsync += new EditController.CancelEventHandlerAsync(EditControllerValidate);

			if (this.EditController.IsNew)
			{
				this.Text = StringFactory.Invoeren(SoltaZaStrings.Certificaat);

				// New records start with both flags on, which already satisfies the validation
				// rule that at least one box is checked.
				this.model.cr_nr_active = true;
				this.model.cr_geldigtot_active = true;
			}
			else
			{
				this.Text = StringFactory.Wijzigen(SoltaZaStrings.Certificaat);

				// The code is locked for existing records, so the code-format checks below only
				// run when appending.
				this.sleCr_code.Enabled = false;
				this.txtCodeHint.Visible = false;
			}

			if (!this.IsAppend)
			{
				if (this.UserPermItem.View)
				{ //Formulier (bijna) onbruikbaar
					this.DisableControls(this);
					this.psbOk.Visible = false;
					this.psbCancel.Text = SoltaZaStrings.Sluiten;
					this.Text = StringFactory.Raadplegen(SoltaZaStrings.Certificaat);
				}
			}
		}

		private async void psbOk_Click(object sender, EventArgs e)
		{
			await this.Ok();
		}

		/// <summary>
		/// Each block runs only while isValid is still true, so only the first failing rule is
		/// reported; setting e.Cancel at the end stops the save.
		/// </summary>
		private async Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
		{
			bool isValid = true;

			if (isValid)
			{
				if (this.sleCr_oms.Text.Trim() == "")
				{
					isValid = false;

					OF.InfoBox(this.Text, this.FieldRequiredMsg(this.lblCr_oms.Text));
					this.sleCr_oms.Focus();
				}
			}

			if (isValid)
			{
				if (this.sleCr_code.Text.Trim() == "")
				{
					isValid = false;

					OF.InfoBox(this.Text, this.FieldRequiredMsg(this.lblCr_code.Text));
					this.sleCr_code.Focus();
				}
			}

			if (isValid)
			{
				if (this.IsAppend)
				{
					// Rejects any code that OnlySimpleCharsAndDigits would change.
					if (model.cr_code != model.cr_code.OnlySimpleCharsAndDigits())
					{
						isValid = false;

						OF.InfoBox(this.Text, RegelneefStrings.FormCertiEdit_CodeBevatOngeldigeTekens);
						this.sleCr_code.Focus();
					}
				}
			}

			if (isValid)
			{
				if (this.IsAppend)
				{
					// Rejects purely numeric codes: "123" equals its integer round-trip and fails,
					// while "0123" can never equal an integer's text and passes.
					if (model.cr_code.Equals(model.cr_code.ToInt().ToString()))
					{
						isValid = false;

						OF.InfoBox(this.Text, RegelneefStrings.FormCertiEdit_NummerGeenGoedeCode);
						this.sleCr_code.Focus();
					}
				}
			}

			if (isValid)
			{
				if (!this.chbCr_nr_active.Checked && !this.chbCr_geldigtot_active.Checked)
				{
					isValid = false;

					OF.InfoBox(this.Text, RegelneefStrings.FormCertiEdit_VinkMinstensEenAan);
					this.sleCr_code.Focus();
				}
			}

			if (isValid)//Controleer of de code al gebruikt wordt!
			{
				CertiRepoGetListCriteria crit = new CertiRepoGetListCriteria();
				crit.InclSlapend = true;
				crit.Code = model.cr_code;

				// Sleeping records count too; any listed record with a different cr_id is a clash,
				// so an existing record never clashes with itself.
				bool codeAlGebruikt = (await this.repo.GetList(crit)).Exists(m => m.cr_id != model.cr_id);

				if (codeAlGebruikt)
				{
					isValid = false;

					OF.InfoBox(this.Text, RegelneefStrings.FormCertiEdit_CodeAlGebruikt);
					this.sleCr_code.Focus();
				}
			}

			if (isValid)//Controleer of de omschrijving al gebruikt wordt!
			{
				CertiRepoGetListCriteria crit = new CertiRepoGetListCriteria();
				crit.InclSlapend = true;
				crit.Oms = model.cr_oms;

				bool omsAlGebruikt = (await this.repo.GetList(crit)).Exists(m => m.cr_id != model.cr_id);

				if (omsAlGebruikt)
				{
					isValid = false;

					OF.InfoBox(this.Text, RegelneefStrings.FormCertiEdit_OmsAlGebruikt);
					this.sleCr_oms.Focus();
				}
			}

			if (isValid)//is de omschrijving gewijzigd?
			{
				if (!this.IsAppend)
				{
					// Only an edit to cr_oms asks for confirmation; answering No (the default)
					// cancels the save.
					if (model.ChangedProperties.Contains("cr_oms"))
					{
						isValid = OF.YesNoBox(this.Text, RegelneefStrings.FormCertiEdit_ZekerOmsWijzigen, false);
					}
				}
			}

			if (isValid)
			{
				if (this.IsAppend)
				{//dan is er een nieuw certificaat gemaakt dat verschijnt of kan verschijnen in de uitgebreide actualisatielijst.
					//Dan moeten we de cache van de uitgebreide actualisatielijsten leegmaken.
					var uzkList = await AppClass.Instance.AppLists.GetUzkCertiActualColumnsList();
					uzkList.Clear();
				}
			}

			if (!isValid)
				e.Cancel = true;
		}

		private void sleCr_code_KeyPress(object sender, KeyPressEventArgs e)
		{
			int intChr = Convert.ToInt32(e.KeyChar);

			// Allows control keys, digits (48–57), A–Z (65–90), a–z (97–122, which
			// CharacterCasing.Upper turns into capitals) and underscore (95); for example, '-'
			// (45) is swallowed with a beep.
			if (char.IsControl(e.KeyChar) || ((intChr >= 48) && (intChr <= 57)) || ((intChr >= 65) && (intChr <= 90)) || ((intChr >= 97) && (intChr <= 122)) || intChr == 95)
			{
				//Alles is goed
			}
			else
			{
				e.Handled = true;
				OF.Beep();
			}

		}
	}
}
