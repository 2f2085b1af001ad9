/*
 * Edits one UitleenGroepModel. BeforeShow loads the record when MainId is positive, or creates a
 * blank one otherwise. It then wires an EditController: saving goes through the generic repository
 * save, and validation requires non-blank sleUg_oms text. The Ok and Cancel buttons only hand off
 * to the base form's Ok and Cancel. An existing record opened by a user with View permission is
 * shown read-only.
 */
using System;
using System.ComponentModel;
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
	/// Summary description for FormUitleenGroepEdit.
	/// </summary>
	public class FormUitleenGroepEdit : FormAppBase2
	{
		private readonly IUitleenGroepRepo repo;
		/// <summary>
		/// Set in BeforeShow; the save handler reads this field at save time, so it and the
		/// EditController see the same instance.
		/// </summary>
		private UitleenGroepModel model;

		private LabelControl lblUg_oms;
		private OurButton psbOk;
		private OurTextEdit sleUg_oms;
		private OurButton psbCancel;
		private System.ComponentModel.IContainer components = null;


		public FormUitleenGroepEdit()
		{
			InitializeComponent();
			repo = AppRoot.Get<IUitleenGroepRepo>();

			// used in inherited Edit forms!
			BroadcastString = "UITLEENGROEP";

			// userpermString
			UserPermString = "FORMUITLEENGROEP";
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUitleenGroepEdit));
			this.psbOk = new WelveVio.OurButton();
			this.psbCancel = new WelveVio.OurButton();
			this.sleUg_oms = new WelveVio.OurTextEdit();
			this.lblUg_oms = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUg_oms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUg_oms.Properties)).BeginInit();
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
			// sleUg_oms
			// 
			this.sleUg_oms.BindByName = true;
			resources.ApplyResources(this.sleUg_oms, "sleUg_oms");
			this.sleUg_oms.Name = "sleUg_oms";
			this.sleUg_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleUg_oms.Properties.AutoHeight")));
			// 
			// lblUg_oms
			// 
			resources.ApplyResources(this.lblUg_oms, "lblUg_oms");
			this.lblUg_oms.Name = "lblUg_oms";
			// 
			// FormUitleenGroepEdit
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.sleUg_oms);
			this.Controls.Add(this.lblUg_oms);
			this.Controls.Add(this.psbCancel);
			this.Controls.Add(this.psbOk);
			this.Name = "FormUitleenGroepEdit";
			this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUg_oms.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUg_oms)).EndInit();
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
				model = await repo.GetItem(MainId);
			else
				model = new UitleenGroepModel();

			// controller
			EditController = new EditController(model);
			EditController.SaveAsync += async (saveSender, saveEvents) =>
			{
				await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
			};

			EditController.ValidateAsync += EditControllerValidate;

			// titlebar
			if (IsAppend)
			{
				Text = StringFactory.Invoeren(SoltaZaStrings.Uitlenersgroep);
			}
			else
			{
				Text = StringFactory.Wijzigen(SoltaZaStrings.Uitlenersgroep);
			}

			// read only
			if (!IsAppend)
			{
				// Only existing records become read-only; a new record stays editable whatever the
				// View flag.
				if (UserPermItem.View) //Implies Can not edit
				{
					DisableControls(this);
					psbOk.Visible = false;
					psbCancel.Text = SoltaZaStrings.Sluiten;
					Text = StringFactory.Raadplegen(SoltaZaStrings.Uitlenersgroep);
				}
			}
		}
		#endregion

		private async void psbOk_Click(object sender, EventArgs e)
		{
			await Ok();
		}

		#region EditControllerValidate
		private Task EditControllerValidate(object sender, CancelEventArgs e)
		{
			bool valid = true;

			// Whitespace-only input such as "   " trims to "" and fails the same as an empty box.
			if (sleUg_oms.Text.Trim() == "")
			{
				valid = false;
				OF.InfoBox(Text, FieldRequiredMsg(lblUg_oms.Text));
				sleUg_oms.Focus();
			}


			// Cancel on the event args is the only way this handler reports failure to the
			// controller.
			if (!valid)
				e.Cancel = true;

			// The check is synchronous, so an already completed task is returned.
			return Task.FromResult<object>(null);
		}
		#endregion
	}
}
