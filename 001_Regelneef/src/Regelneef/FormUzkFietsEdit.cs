/*
 * Edits one bike-usage record in a dialog. Before the form shows, BeforeShow loads the record by
 * MainId or creates a new one. It then wires an EditController to validate and save it through the
 * repository, and turns the form read-only when the user's permission or branch right does not
 * allow writing. The bike is chosen in a modal FormFiets list opened from the field's Plus button,
 * which writes its id and number into the model. When appending, callers set uf_uk_id before
 * showing.
 */
using DevExpress.XtraEditors.Controls;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace Regelneef
{
	public class FormUzkFietsEdit : FormAppBase2
	{
		private IUzkFietsRepo repo;
		private UzkFietsModel model;
		/// <summary>
		/// Stays Onbekend until BeforeShow resolves it; BeforeShow does the lookup only while the
		/// value is still Onbekend.
		/// </summary>
		private FiliaalRecht filRecht = FiliaalRecht.Onbekend;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Copied into the new model on append only; not used when editing.
		/// </summary>
		public int uf_uk_id;
		OurButton psbOk;
		DevExpress.XtraEditors.LabelControl lblUf_start;
		DevExpress.XtraEditors.LabelControl lblUf_eind;
		DevExpress.XtraEditors.LabelControl lblFs_nr;
		OurButtonEdit slbFs_nr;
		OurDateEdit sleUf_start;
		OurDateEdit sleUf_eind;
		OurButton psbCancel;

		public FormUzkFietsEdit()
		{
			InitializeComponent();
			this.repo = AppRoot.Get<IUzkFietsRepo>();
			this.BroadcastString = "UZKFIETS";
			this.UserPermString = "FORMUZKPLAATSING";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer

		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkFietsEdit));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			psbOk = new OurButton();
			psbCancel = new OurButton();
			lblUf_start = new DevExpress.XtraEditors.LabelControl();
			sleUf_start = new OurDateEdit();
			lblUf_eind = new DevExpress.XtraEditors.LabelControl();
			sleUf_eind = new OurDateEdit();
			lblFs_nr = new DevExpress.XtraEditors.LabelControl();
			slbFs_nr = new OurButtonEdit();
			((System.ComponentModel.ISupportInitialize)(psbOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(psbCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sleUf_start)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sleUf_start.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sleUf_start.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sleUf_eind)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sleUf_eind.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sleUf_eind.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(slbFs_nr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(slbFs_nr.Properties)).BeginInit();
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
			// lblUf_start
			//
			resources.ApplyResources(this.lblUf_start, "lblUf_start");
			this.lblUf_start.Name = "lblUf_start";
			//
			// sleUf_start
			//
			this.sleUf_start.BindByName = true;
			resources.ApplyResources(this.sleUf_start, "sleUf_start");
			this.sleUf_start.Name = "sleUf_start";
			this.sleUf_start.OurReadOnly = false;
			this.sleUf_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleUf_start.Properties.Buttons")))});
			this.sleUf_start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleUf_start.Properties.CalendarTimeProperties.Buttons")))});
			this.sleUf_start.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
			this.sleUf_start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.sleUf_start.Properties.EditFormat.FormatString = "dd-MM-yyyy";
			this.sleUf_start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.sleUf_start.Properties.Mask.EditMask = resources.GetString("sleUf_start.Properties.Mask.EditMask");
			this.sleUf_start.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleUf_start.Properties.Mask.MaskType")));
			this.sleUf_start.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
			this.sleUf_start.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.sleUf_start.Properties.ShowWeekNumbers = true;
			//
			// lblUf_eind
			//
			resources.ApplyResources(this.lblUf_eind, "lblUf_eind");
			this.lblUf_eind.Name = "lblUf_eind";
			//
			// sleUf_eind
			//
			this.sleUf_eind.BindByName = true;
			resources.ApplyResources(this.sleUf_eind, "sleUf_eind");
			this.sleUf_eind.Name = "sleUf_eind";
			this.sleUf_eind.OurReadOnly = false;
			this.sleUf_eind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleUf_eind.Properties.Buttons")))});
			this.sleUf_eind.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleUf_eind.Properties.CalendarTimeProperties.Buttons")))});
			this.sleUf_eind.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
			this.sleUf_eind.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.sleUf_eind.Properties.EditFormat.FormatString = "dd-MM-yyyy";
			this.sleUf_eind.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.sleUf_eind.Properties.Mask.EditMask = resources.GetString("sleUf_eind.Properties.Mask.EditMask");
			this.sleUf_eind.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleUf_eind.Properties.Mask.MaskType")));
			this.sleUf_eind.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
			this.sleUf_eind.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.sleUf_eind.Properties.ShowWeekNumbers = true;
			//
			// lblFs_nr
			//
			resources.ApplyResources(this.lblFs_nr, "lblFs_nr");
			this.lblFs_nr.Name = "lblFs_nr";
			//
			// slbFs_nr
			//
			this.slbFs_nr.BindByName = true;
			this.slbFs_nr.InlineDeleteKeyEnabled = true;
			resources.ApplyResources(this.slbFs_nr, "slbFs_nr");
			this.slbFs_nr.Name = "slbFs_nr";
			this.slbFs_nr.OurReadOnly = true;
			this.slbFs_nr.Properties.AutoHeight = (bool)(resources.GetObject("slbFs_nr.Properties.AutoHeight"));
			editorButtonImageOptions2.EnableTransparency = false;
			this.slbFs_nr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbFs_nr.Properties.Buttons")), resources.GetString("slbFs_nr.Properties.Buttons1"), (int)(resources.GetObject("slbFs_nr.Properties.Buttons2")), (bool)(resources.GetObject("slbFs_nr.Properties.Buttons3")), (bool)(resources.GetObject("slbFs_nr.Properties.Buttons4")), (bool)(resources.GetObject("slbFs_nr.Properties.Buttons5")), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("slbFs_nr.Properties.Buttons6"), resources.GetObject("slbFs_nr.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)(resources.GetObject("slbFs_nr.Properties.Buttons8")), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbFs_nr.Properties.Buttons9"))))});
			this.slbFs_nr.Properties.ReadOnly = true;
			this.slbFs_nr.SelectedId = -1;
			this.slbFs_nr.SelectedIdList = "";
			this.slbFs_nr.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbFs_nr_ButtonClick);
			//
			// FormUzkFietsEdit
			//
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.slbFs_nr);
			this.Controls.Add(this.lblFs_nr);
			this.Controls.Add(this.sleUf_eind);
			this.Controls.Add(this.lblUf_eind);
			this.Controls.Add(this.sleUf_start);
			this.Controls.Add(this.lblUf_start);
			this.Controls.Add(this.psbCancel);
			this.Controls.Add(this.psbOk);
			this.Name = "FormUzkFietsEdit";
			this.OurBeforeShow += this.BeforeShow;
			((System.ComponentModel.ISupportInitialize)(psbOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(psbCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sleUf_start.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sleUf_start.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sleUf_start)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sleUf_eind.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sleUf_eind.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sleUf_eind)).EndInit();
			((System.ComponentModel.ISupportInitialize)(slbFs_nr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(slbFs_nr)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion


		async void psbOk_Click(object sender, EventArgs e)
		{
			await Ok();
		}

		async void psbCancel_Click(object sender, EventArgs e)
		{
			await Cancel();
		}

		async Task BeforeShow(object sender, System.EventArgs e) {
			if (MainId > 0)
				model = await repo.GetItem(MainId);
			else
				model = new UzkFietsModel();
			EditController = new EditController(model);
			// The handler captures the model loaded above, so the save writes that same object.
			EditController.SaveAsync += async (saveSender, saveEvents) => {
				await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
			};
			EditController.ValidateAsync += EditControllerValidate;

			if (IsAppend) {
				this.Text = StringFactory.Invoeren(SoltaZaStrings.Fietsgebruik);
				model.uf_uk_id = uf_uk_id;
			} else {
				this.Text = StringFactory.Wijzigen(SoltaZaStrings.Fietsgebruik);
			}

			// Appends get write rights because no stored record exists yet; edits look the right
			// up from the record's uf_uk_id, which must then have a value.
			if (filRecht == FiliaalRecht.Onbekend) {
				if (IsAppend)
					filRecht = FiliaalRecht.Schrijven;
				else
					filRecht = await AppClass.Instance.FilRechten.UzkViaUzk(model.uf_uk_id.Value);
			}
			if (!IsAppend) {
				// A view-only permission or any right other than Schrijven turns the dialog into a
				// viewer.
				if (UserPermItem.View || filRecht != FiliaalRecht.Schrijven) {
					this.DisableControls(this);
					psbOk.Visible = false;
					this.psbCancel.Text = SoltaZaStrings.Sluiten;
					this.Text = StringFactory.Raadplegen(SoltaZaStrings.Fietsgebruik);
				}
			}

		}


		Task EditControllerValidate(object sender, CancelEventArgs e)
		{
			bool isValid = true;

			if (sleUf_start.Text.Trim() == "")  {
				isValid = false;
				OF.InfoBox(this.Text, FieldRequiredMsg(lblUf_start.Text));
				sleUf_start.Focus();
			}

			// Relies on the start check above for uf_start; e.g. start 10-03 with end 09-03 fails,
			// and after the first failure later checks are skipped, so one message shows.
			if (isValid && model.uf_eind.HasValue && (model.uf_eind.Value < model.uf_start.Value)) {
				isValid = false;
				OF.InfoBox(this.Text, SoltaZaStrings.EindDatumMagNietVoorAanvang);
				sleUf_eind.Focus();
			}

			if (isValid && slbFs_nr.Text.Trim() == "")  {
				isValid = false;
				OF.InfoBox(this.Text, FieldRequiredMsg(lblFs_nr.Text));
				slbFs_nr.Focus();
			}


			if (!isValid) e.Cancel = true;
			return Task.FromResult<object>(null);
		}

		async void slbFs_nr_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			// The field is read-only, so this picker is the only way to set the bike.
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) {
				var newForm = new FormFiets();
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
				newForm.EnableSelection(false);
				newForm.Center();
				newForm.IsModal = true;
				await newForm.Show();
				if (newForm.SelectionIsMade) {
					// Only the first selected bike is taken.
					var selectedItem = newForm.GetSelectedList<FietsModel>().FirstOrDefault();
					model.uf_fs_id = selectedItem.fs_id;
					this.slbFs_nr.Text = selectedItem.fs_nr;
					model.fs_nr = selectedItem.fs_nr;
				}
			}
		}		

	}
}
