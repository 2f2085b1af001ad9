/*
 * Edits a dated remark that belongs to a parent record identified by bo_bm_id, with a control
 * listing actions tied to the remark. For a new remark, BeforeShow inserts a row straight away so
 * that MainId holds a real id the action control can reference. It then marks the controller as a
 * virtual append. After that, saves either insert or update through the repository, and delete
 * removes the row by MainId. As an ICtrlActieHost, the form also builds a subject and a memo text
 * from the parent record and the current field values.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using RegelneefShared;
using WelveVio;
using SoltaZa;

#endregion Using Directives

namespace Regelneef {
	public class FormBemiddelOpmerkEdit : FormAppBase2, ICtrlActieHost {
		#region Component Designer generated code
		private IContainer components = null;
		private IBemiddelRepo repo;
		BemiddelOpmerkModel model;
		/// <summary>
		/// Must be set by the caller before the form shows a new remark, because BeforeShow copies
		/// it into the new model.
		/// </summary>
		public int bo_bm_id;
		private LabelControl lblBo_opm;
		private OurButton psbOk;
		private LabelControl lblBo_datum;
		private OurDateEdit sleBo_datum;
		private OurMemoEdit sleBo_opm;
		private LabelControl lblUs_naam;
		private OurTextEdit sleUs_naam;
		private CtrlActie ctrlActie;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraEditors.GroupControl grpActies;
		private OurButton psbCancel;
		#endregion Component Designer generated code

		public FormBemiddelOpmerkEdit() {
			InitializeComponent();
			repo = AppRoot.Get<IBemiddelRepo>();
			this.BroadcastString = "BEMIDDELOPMERK";
			this.UserPermString = nameof(PermString.FORMBEMIDDEL);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBemiddelOpmerkEdit));
			splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			sleBo_opm = new OurMemoEdit();
			sleUs_naam = new OurTextEdit();
			lblBo_opm = new LabelControl();
			lblBo_datum = new LabelControl();
			lblUs_naam = new LabelControl();
			sleBo_datum = new OurDateEdit();
			grpActies = new DevExpress.XtraEditors.GroupControl();
			ctrlActie = new CtrlActie();
			psbOk = new OurButton();
			psbCancel = new OurButton();
			((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
			splitContainerControl1.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
			splitContainerControl1.Panel2.SuspendLayout();
			splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)sleBo_opm).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleBo_opm.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleUs_naam).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleUs_naam.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleBo_datum).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleBo_datum.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleBo_datum.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)grpActies).BeginInit();
			grpActies.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)psbOk).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbCancel).BeginInit();
			SuspendLayout();
			// 
			// splitContainerControl1
			// 
			resources.ApplyResources(splitContainerControl1, "splitContainerControl1");
			splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
			splitContainerControl1.Horizontal = false;
			splitContainerControl1.Name = "splitContainerControl1";
			// 
			// splitContainerControl1.Panel1
			// 
			splitContainerControl1.Panel1.Controls.Add(sleBo_opm);
			splitContainerControl1.Panel1.Controls.Add(sleUs_naam);
			splitContainerControl1.Panel1.Controls.Add(lblBo_opm);
			splitContainerControl1.Panel1.Controls.Add(lblBo_datum);
			splitContainerControl1.Panel1.Controls.Add(lblUs_naam);
			splitContainerControl1.Panel1.Controls.Add(sleBo_datum);
			resources.ApplyResources(splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
			// 
			// splitContainerControl1.Panel2
			// 
			splitContainerControl1.Panel2.Controls.Add(grpActies);
			resources.ApplyResources(splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
			splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
			splitContainerControl1.SplitterPosition = 260;
			// 
			// sleBo_opm
			// 
			resources.ApplyResources(sleBo_opm, "sleBo_opm");
			sleBo_opm.BindByName = true;
			sleBo_opm.Name = "sleBo_opm";
			// 
			// sleUs_naam
			// 
			resources.ApplyResources(sleUs_naam, "sleUs_naam");
			sleUs_naam.BindByName = true;
			sleUs_naam.Name = "sleUs_naam";
			sleUs_naam.Properties.AutoHeight = (bool)resources.GetObject("sleUs_naam.Properties.AutoHeight");
			sleUs_naam.Properties.ReadOnly = true;
			// 
			// lblBo_opm
			// 
			resources.ApplyResources(lblBo_opm, "lblBo_opm");
			lblBo_opm.Name = "lblBo_opm";
			// 
			// lblBo_datum
			// 
			resources.ApplyResources(lblBo_datum, "lblBo_datum");
			lblBo_datum.Name = "lblBo_datum";
			// 
			// lblUs_naam
			// 
			resources.ApplyResources(lblUs_naam, "lblUs_naam");
			lblUs_naam.Name = "lblUs_naam";
			// 
			// sleBo_datum
			// 
			sleBo_datum.BindByName = true;
			resources.ApplyResources(sleBo_datum, "sleBo_datum");
			sleBo_datum.Name = "sleBo_datum";
			sleBo_datum.OurReadOnly = false;
			sleBo_datum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("sleBo_datum.Properties.Buttons"))});
			sleBo_datum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			sleBo_datum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
			sleBo_datum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			sleBo_datum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
			sleBo_datum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			sleBo_datum.Properties.Mask.EditMask = resources.GetString("sleBo_datum.Properties.Mask.EditMask");
			sleBo_datum.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleBo_datum.Properties.Mask.MaskType");
			sleBo_datum.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
			sleBo_datum.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			sleBo_datum.Properties.ShowWeekNumbers = true;
			// 
			// grpActies
			// 
			grpActies.Controls.Add(ctrlActie);
			resources.ApplyResources(grpActies, "grpActies");
			grpActies.Name = "grpActies";
			// 
			// ctrlActie
			// 
			ctrlActie.ActieType = RegelneefShared.ActieTypeEnum.BemiddelOpmerk;
			resources.ApplyResources(ctrlActie, "ctrlActie");
			ctrlActie.Name = "ctrlActie";
			ctrlActie.RefId = 0;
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
			// FormBemiddelOpmerkEdit
			// 
			resources.ApplyResources(this, "$this");
			Controls.Add(splitContainerControl1);
			Controls.Add(psbCancel);
			Controls.Add(psbOk);
			Name = "FormBemiddelOpmerkEdit";
			OurBeforeShow += BeforeShow;
			Activated += FormAccomOpmerkEdit_Activated;
			((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).EndInit();
			splitContainerControl1.Panel1.ResumeLayout(false);
			splitContainerControl1.Panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).EndInit();
			splitContainerControl1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
			splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)sleBo_opm.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleBo_opm).EndInit();
			((System.ComponentModel.ISupportInitialize)sleUs_naam.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleUs_naam).EndInit();
			((System.ComponentModel.ISupportInitialize)sleBo_datum.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleBo_datum.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleBo_datum).EndInit();
			((System.ComponentModel.ISupportInitialize)grpActies).EndInit();
			grpActies.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)psbOk).EndInit();
			((System.ComponentModel.ISupportInitialize)psbCancel).EndInit();
			ResumeLayout(false);

		}

		private async void psbOk_Click(object sender, EventArgs e) {
			await this.Ok();
		}

		private async void psbCancel_Click(object sender, EventArgs e) {
			await this.Cancel();
		}

		private async Task BeforeShow( object sender, EventArgs e) {
			bool isVirtual = false;
			if (this.MainId > 0) {
				model = await repo.GetBemiddelOpmerkItem(this.MainId);
			} else {
				model = new BemiddelOpmerkModel();
				model.bo_bm_id = bo_bm_id;
				model.bo_datum = DateTime.Now;
				model.bo_us_id = AppClass.Instance.UserId;
				model.us_naam = AppClass.Instance.UserNaam;  
				// Inserting before editing gives the remark a stored id, so MainId becomes greater
				// than 0 and can serve as the action control's RefId below.
				this.MainId = await repo.InsertBemiddelOpmerk(model);
				model.bo_id = this.MainId;
				isVirtual = true;
			}

			this.EditController = new EditController(model);
			this.EditController.SaveAsync += EditControllerSave;
			this.EditController.ValidateAsync += EditControllerValidate;
			// Tells the controller that this "new" record already exists in storage because of the
			// early insert.
			this.EditController.IsVirtualAppend = isVirtual;
			this.EditController.DeleteAsync += EditControllerDelete;

			if (this.IsAppend) {
				this.Text = StringFactory.Invoeren(SoltaZaStrings.Contact);
			} else {
				this.Text = StringFactory.Wijzigen(SoltaZaStrings.Contact);
			}
			if (!this.IsAppend) {
				// For an existing remark, the controls are disabled when the permission item's
				// View flag is true. This also blocks all three action buttons.
				if (this.UserPermItem.View) {
					DisableControls(this);
					psbOk.Visible = false;
					psbCancel.Text = SoltaZaStrings.Sluiten;
					this.Text = StringFactory.Raadplegen(SoltaZaStrings.Contact);
					ctrlActie.psbEditActie.Enabled = false;
					ctrlActie.psbNewActie.Enabled = false;
					ctrlActie.psbDeleteActie.Enabled = false;
				}
			}

			// Set only after MainId is final, so FillGrid loads the actions for this remark's id.
			ctrlActie.RefId = this.MainId;
			await ctrlActie.FillGrid();
		}

		private async Task EditControllerDelete( object sender, EditController.OperationEventArgs e) {
			// For a new remark, MainId is the id returned by the early insert, so this removes
			// that row.
			await repo.DeleteBemiddelOpmerk(this.MainId);
		}

		private async Task EditControllerSave( object sender, EditController.OperationEventArgs e) {
			bool succeeded = false;
			EditController controller = sender as EditController;
			// An insert counts as a success for any returned id above -1; for example, 0 succeeds
			// and -1 fails. An update reports its own bool.
			if (controller.IsNew)
				succeeded = await repo.InsertBemiddelOpmerk(model) > -1;
			else
				succeeded = await repo.UpdateBemiddelOpmerk(model);
			e.OperationSucceeded = succeeded;
		}

		private Task EditControllerValidate( object sender, CancelEventArgs e) {
			bool valid = true;
			if(sleBo_datum.Text.Trim()=="") {
				valid=false;
				OF.InfoBox(this.Text, this.FieldRequiredMsg(lblBo_datum.Text));
				sleBo_datum.Focus();
			}
			// The remark is checked only when the date passed, so the user sees at most one
			// message, and focus goes to the first empty field.
			if(valid && sleBo_opm.Text.Trim()=="") {
				valid=false;
				OF.InfoBox(this.Text, this.FieldRequiredMsg(lblBo_opm.Text));
				sleBo_opm.Focus();
			}
			if (!valid)
				e.Cancel = true;
			return Task.FromResult<object>(null);
		}

		private void FormAccomOpmerkEdit_Activated(object sender, EventArgs e) {
			sleBo_opm.Focus();
		}

		/// <summary>
		/// Returns an empty subject and memo when the parent record is not found. Otherwise the
		/// memo has a separator line and four labelled lines of parent data. A last line is built
		/// from the user name, date and remark text as they appear in the controls, including
		/// unsaved edits.
		/// </summary>
		public async Task<ActieHostInfo> GetActieHostInfo() {
			string subject = "", memo = "";
			// omschrijving onderwerp
			BemiddelModel bemiddel = await repo.GetItem( model.bo_bm_id);
			if (bemiddel != null) {
				subject = bemiddel.bm_naam;

				// omschrijving memo
				StrBuilder sb = new StrBuilder();
				sb+= "-----------------------------------------\r\n";
				sb += string.Format(SoltaZaStrings.Bemiddelaar + ": {0}\r\n", bemiddel.bm_naam);
				sb += string.Format(SoltaZaStrings.Contactpersoon + ": {0}\r\n", bemiddel.bm_contact);
				sb += string.Format(SoltaZaStrings.Telefoon + ": {0}\r\n", bemiddel.bm_tel);
				sb += string.Format(SoltaZaStrings.Email + ": {0}\r\n", bemiddel.bm_email);
				sb += string.Format(SoltaZaStrings.Memo + " " + SoltaZaStrings.Door.FirstCharToLower() + " {0} " + SoltaZaStrings.Op.FirstCharToLower() + " {1}: {2}", sleUs_naam.Text, sleBo_datum.Text, sleBo_opm.Text);
				memo = sb.ToString();
			}
			ActieHostInfo info = new ActieHostInfo(subject, memo);
			return info;
		}
	}
}
