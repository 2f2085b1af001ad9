/*
 * Edits one UitleenTariefModel that hangs under a parent record identified by ut_ui_id. BeforeShow
 * loads the rate when MainId is positive or starts a blank one. For a new rate it stamps the
 * parent id the caller set. Unlike the group form, saving uses its own handler that calls the
 * insert or update method of IUitleenRepo. Validation requires only the sleUt_tariefoms text, and
 * existing rates open read-only for View-only users.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;

using RegelneefShared;
using WelveVio;
using SoltaZa;


namespace Regelneef
{
	/// <summary>
	/// Summary description for FormUitleenTariefEdit.
	/// </summary>
	public class FormUitleenTariefEdit : FormAppBase2
	{
		private readonly IUitleenRepo repo;
		private UitleenTariefModel model;
		/// <summary>
		/// Must be set by the caller before Show when adding; it is copied into the model only for
		/// a new record and ignored when editing. The default 0 is copied as-is if left unset.
		/// </summary>
		public int ut_ui_id = 0;

		private LabelControl lblUt_tariefoms;
		private OurButton psbOk;
		private LabelControl label5;
		private OurTextEdit sleUt_tariefoms;
		private OurTextEditNum sleUt_tarief;
		private OurButton psbCancel;
		private System.ComponentModel.IContainer components = null;


		public FormUitleenTariefEdit()
		{
			InitializeComponent();
			repo = AppRoot.Get<IUitleenRepo>();

			// used in inherited Edit forms!
			BroadcastString = "UITLEENTARIEF";

			// userpermString
			UserPermString = "FORMUITLEEN";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUitleenTariefEdit));
			this.psbOk = new WelveVio.OurButton();
			this.psbCancel = new WelveVio.OurButton();
			this.sleUt_tariefoms = new WelveVio.OurTextEdit();
			this.lblUt_tariefoms = new DevExpress.XtraEditors.LabelControl();
			this.label5 = new DevExpress.XtraEditors.LabelControl();
			this.sleUt_tarief = new WelveVio.OurTextEditNum();
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_tariefoms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_tariefoms.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_tarief)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_tarief.Properties)).BeginInit();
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
			// sleUt_tariefoms
			// 
			this.sleUt_tariefoms.BindByName = true;
			resources.ApplyResources(this.sleUt_tariefoms, "sleUt_tariefoms");
			this.sleUt_tariefoms.Name = "sleUt_tariefoms";
			this.sleUt_tariefoms.Properties.AutoHeight = ((bool)(resources.GetObject("sleUt_tariefoms.Properties.AutoHeight")));
			// 
			// lblUt_tariefoms
			// 
			resources.ApplyResources(this.lblUt_tariefoms, "lblUt_tariefoms");
			this.lblUt_tariefoms.Name = "lblUt_tariefoms";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// sleUt_tarief
			// 
			this.sleUt_tarief.BindByName = true;
			resources.ApplyResources(this.sleUt_tarief, "sleUt_tarief");
			this.sleUt_tarief.EmptyIsNull = false;
			this.sleUt_tarief.Name = "sleUt_tarief";
			this.sleUt_tarief.Properties.AutoHeight = ((bool)(resources.GetObject("sleUt_tarief.Properties.AutoHeight")));
			this.sleUt_tarief.Properties.Mask.EditMask = resources.GetString("sleUt_tarief.Properties.Mask.EditMask");
			this.sleUt_tarief.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleUt_tarief.Properties.Mask.MaskType")));
			this.sleUt_tarief.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleUt_tarief.Properties.Mask.UseMaskAsDisplayFormat")));
			this.sleUt_tarief.ZeroIsNull = false;
			// 
			// FormUitleenTariefEdit
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.sleUt_tarief);
			this.Controls.Add(this.sleUt_tariefoms);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.lblUt_tariefoms);
			this.Controls.Add(this.psbCancel);
			this.Controls.Add(this.psbOk);
			this.Name = "FormUitleenTariefEdit";
			this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_tariefoms.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_tariefoms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_tarief.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_tarief)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private async void psbCancel_Click(object sender, EventArgs e)
		{
			await Cancel();
		}

		#region BeforeShow
		private async Task BeforeShow(object sender, EventArgs e)
		{
			// data
			if (MainId > 0)
				model = await repo.GetUitleenTariefItem(MainId);
			else
				model = new UitleenTariefModel();

			// controller
			EditController = new EditController(model);
			EditController.SaveAsync += EditControllerSave;

			EditController.ValidateAsync += EditControllerValidate;

			// titlebar
			if (IsAppend)
			{
				Text = StringFactory.Invoeren(SoltaZaStrings.Tarief);
				// The parent link is filled only on append; a loaded record keeps the ut_ui_id it
				// came with.
				model.ut_ui_id = ut_ui_id;
			}
			else
			{
				Text = StringFactory.Wijzigen(SoltaZaStrings.Tarief);
			}

			// read only
			if (!IsAppend)
			{
				if (UserPermItem.View) //Implies Can not edit
				{
					DisableControls(this);
					psbOk.Visible = false;
					psbCancel.Text = SoltaZaStrings.Sluiten;
					Text = StringFactory.Raadplegen(SoltaZaStrings.Tarief);
				}
			}
		}
		#endregion

		private async void psbOk_Click(object sender, EventArgs e)
		{
			await Ok();
		}

		#region EditControllerSave
		async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
		{
			bool succeeded = false;
			EditController controller = sender as EditController;
			// New-versus-existing is taken from the controller passed as sender, which was built
			// around the model from BeforeShow.
			if (controller.IsNew)
				succeeded = await repo.InsertUitleenTarief(model) > -1;
			else
				succeeded = await repo.UpdateUitleenTarief(model);
			// Without this the controller would not learn the outcome of the save.
			e.OperationSucceeded = succeeded;
		}
		#endregion

		#region EditControllerValidate
		private Task EditControllerValidate(object sender, CancelEventArgs e)
		{
			bool valid = true;

			// Only the description is required; the sleUt_tarief amount is not checked here.
			if (sleUt_tariefoms.Text.Trim() == "")
			{
				valid = false;
				OF.InfoBox(Text, FieldRequiredMsg(lblUt_tariefoms.Text));
				sleUt_tariefoms.Focus();
			}

			if (!valid)
				e.Cancel = true;

			return Task.FromResult<object>(null);
		}
		#endregion
	}
}
