/*
 * Three WinForms screens share one pattern, and each gets its repository from AppRoot.
 * FormWaterLev lists WaterLevModel rows from IWaterLevRepo. It opens FormWaterLevEdit with a
 * MainId to create or edit one record, and it deletes rows directly. After a delete, the list does
 * not remove the row itself: it broadcasts "WATERLEV", and the grid, registered for that string,
 * reloads through GetData. FormWaterLevEdit and FormBtwEdit load or create their model in
 * BeforeShow, wrap it in an EditController, and hook a repository save and a field check that Ok
 * runs.
 */
using System;
using WelveVio;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using SoltaZa;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Threading.Tasks;
using RegelneefShared;
using Regelneef;


namespace Regelneef
{

	public class FormWaterLev : FormAppBase2
	{
		/// <summary>
		/// The grid is bound to this same list instance, so GetData merges fresh rows into it
		/// rather than replacing it.
		/// </summary>
		private List<WaterLevModel> mainList;
		private IWaterLevRepo repo;

		private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
		private OurXtraGrid grdMain;
		private OurButton psbEdit;
		private OurButton psbNew;
		private OurButton psbDelete;
		private OurButton psbClose;
		private OurButton psbSelect;
		private DevExpress.XtraGrid.Columns.GridColumn colwl_oms;
		private IContainer components = null;

		public FormWaterLev()
		{
			InitializeComponent();
			mainList = new List<WaterLevModel>();
			repo = AppRoot.Get<IWaterLevRepo>();
			AppClass.Instance.SetGridDefaults(grvMain);
			GridViewForSelection = grvMain;
			// FormWaterLevEdit uses the same string, so both screens read the same permission
			// item.
			UserPermString = "FORMWATERLEV";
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Regelneef.FormWaterLev));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colwl_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
            this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colwl_oms});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            // 
            // colwl_oms
            // 
            resources.ApplyResources(this.colwl_oms, "colwl_oms");
            this.colwl_oms.FieldName = "wl_oms";
            this.colwl_oms.Name = "colwl_oms";
            this.colwl_oms.OptionsFilter.AllowFilter = false;
            // 
            // psbEdit
            // 
            resources.ApplyResources(this.psbEdit, "psbEdit");
            this.psbEdit.Name = "psbEdit";
            this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click);
            // 
            // psbNew
            // 
            resources.ApplyResources(this.psbNew, "psbNew");
            this.psbNew.Name = "psbNew";
            this.psbNew.Click += new System.EventHandler(this.psbNew_Click);
            // 
            // psbDelete
            // 
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // psbSelect
            // 
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
            // 
            // FormWaterLev
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormWaterLev";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            this.ResumeLayout(false);

        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Registers for the string that psbDelete_Click sends and that FormWaterLevEdit uses
            // as BroadcastString, so either one triggers grdMain_OurDataRefresh and a reload.
            grdMain.RegisterForRefreshMessage("WATERLEV");
			// The binding is set before the first load so that GetData's merge updates a list the
			// grid already shows.
			grdMain.DataSource = mainList;
            await GetData();
			if (IsSelectForm)
            {
				this.Text = StringFactory.Selecteren(SoltaZaStrings.Waterleverancier);
			}
            else
            {
				this.Text = StringFactory.Overzicht(SoltaZaStrings.Waterleveranciers);
				psbSelect.Visible = false;
			}
			if (!UserPermItem.Delete)
			{
				psbDelete.Visible = false;
			}
			if (!UserPermItem.Insert)
			{
				psbNew.Visible = false;
			}
			if (!UserPermItem.ViewOrEdit)
			{
				psbEdit.Visible = false;
			}
			// With View permission the button is relabelled, and FormWaterLevEdit then opens
			// existing records read-only.
			if (UserPermItem.View)
			{
				psbEdit.Text = SoltaZaStrings.Raadplegen;
			}
		}

		private async Task GetData()
        {
			var newList = await repo.GetList();
			// Both the bound list and the fetched list are passed, so the grid can be refreshed in
			// place against grvMain.
			grdMain.RefreshFromNewList(grvMain, mainList, newList);
		}

		private void psbNew_Click(object sender, EventArgs e)
		{
			var wnd = new FormWaterLevEdit();
			wnd.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
			// The edit form loads only when MainId is greater than 0, so -1 makes it start from a
			// new empty model.
			wnd.MainId = -1;
			wnd.Show();
		}

		private void psbEdit_Click(object sender, EventArgs e)
		{
			// Double-clicking the grid (OurChoose) also lands here, so the permission check
			// applies even when the button is hidden.
			if (UserPermItem.ViewOrEdit)
			{
				// If no row is focused, the result is null and nothing opens.
				var model = grdMain.GetFocusedObject(grvMain) as WaterLevModel;
				if (model != null)
				{
					var wnd = new FormWaterLevEdit();
					wnd.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
					wnd.MainId = model.wl_id;
					wnd.Show();
				}
			}
		}

		private void psbClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void psbSelect_Click(object sender, EventArgs e)
		{
			AcceptSelection();
		}

		private async void psbDelete_Click(object sender, EventArgs e)
		{
			var model = grdMain.GetFocusedObject(grvMain) as WaterLevModel;
			if (model != null)
			{
				if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormWaterLev_RecordVerwDoorgaan, false))
				{
					// On success only the refresh message is sent, and the row disappears when the
					// list reloads. On failure a message is shown and the list stays as it was.
					if (await repo.Delete(model.wl_id))
					{
						MessengerHelper.SendOurRefreshMessage("WATERLEV");
					}
					else
					{
						AppFunctions.ToonInfoVerwijderenMislukt();
					}

				}
			}
		}

		private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
			await GetData();
		}
	}


	public class FormWaterLevEdit : FormAppBase2
	{
		private IWaterLevRepo repo;
		private WaterLevModel model;

		private OurButton psbOk;
		private DevExpress.XtraEditors.LabelControl lblWl_oms;
		private OurTextEdit sleWl_oms;
		private OurButton psbCancel;
		private IContainer components = null;

		public FormWaterLevEdit()
		{
			InitializeComponent();
			repo = AppRoot.Get<IWaterLevRepo>();
			// Gives this form the same refresh string that FormWaterLev registers for.
			BroadcastString = "WATERLEV";
			UserPermString = "FORMWATERLEV";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Regelneef.FormWaterLevEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblWl_oms = new DevExpress.XtraEditors.LabelControl();
            this.sleWl_oms = new WelveVio.OurTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWl_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWl_oms)).BeginInit();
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
            // lblWl_oms
            // 
            resources.ApplyResources(this.lblWl_oms, "lblWl_oms");
            this.lblWl_oms.Appearance.Options.UseTextOptions = true;
            this.lblWl_oms.Name = "lblWl_oms";
            // 
            // sleWl_oms
            // 
            this.sleWl_oms.BindByName = true;
            resources.ApplyResources(this.sleWl_oms, "sleWl_oms");
            this.sleWl_oms.Name = "sleWl_oms";
            this.sleWl_oms.Properties.AccessibleRole = ((System.Windows.Forms.AccessibleRole)(resources.GetObject("sleWl_oms.Properties.AccessibleRole")));
            this.sleWl_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleWl_oms.Properties.AutoHeight")));
            // 
            // FormWaterLevEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.sleWl_oms);
            this.Controls.Add(this.lblWl_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormWaterLevEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWl_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWl_oms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
			await Cancel();
		}

		private async Task BeforeShow(object sender, EventArgs e)
		{
			// A MainId of 0 or below, such as the -1 from psbNew_Click, yields a fresh model
			// instead of a repository lookup.
			if (MainId > 0)
				model = await repo.GetItem(MainId);
			else
				model = new WaterLevModel();

			// The save handler captures the model field, so the object shown is the object written
			// by GenericSaveToRepoAsync.
			EditController = new EditController(model);

			EditController.SaveAsync += async (object saveSender, EditController.OperationEventArgs saveEvents) =>
			{
				await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
			};

			EditController.ValidateAsync += new EditController.CancelEventHandlerAsync(EditControllerValidate);

			if (IsAppend)
			{
				Text = StringFactory.Invoeren(SoltaZaStrings.Waterleverancier);
			}
			else
			{
				Text = StringFactory.Wijzigen(SoltaZaStrings.Waterleverancier);
			}

			// An existing record opened with View permission becomes read-only: controls are
			// disabled, OK is hidden, and Cancel turns into a close button.
			if (!IsAppend)
			{
				if (UserPermItem.View)
				{
					DisableControls(this);
					psbOk.Visible = false;
					psbCancel.Text = SoltaZaStrings.Sluiten;
					Text = StringFactory.Raadplegen(SoltaZaStrings.Waterleverancier);
				}
			}
		}
		private async void psbOk_Click(object sender, EventArgs e)
        {
			await Ok();
		}
		private Task EditControllerValidate(object sender, CancelEventArgs e)
		{

			bool bValid = true;
			// Trim makes a text of only spaces count as empty. For example, "   " fails the check
			// and focus returns to the field.
			if (bValid && sleWl_oms.Text.Trim() == "")
			{
				bValid = false;
				OF.InfoBox(this.Text, FieldRequiredMsg(lblWl_oms.Text));
				sleWl_oms.Focus();
			}

			// Setting Cancel stops the save. A completed task is returned because the check does
			// no asynchronous work.
			if (!bValid) e.Cancel = true;
			return Task.FromResult<object>(null);
		}

	}


    /// <summary>
    /// The same edit pattern is applied to BtwModel through IBtwRepo, with three bound fields, of
    /// which validation checks two.
    /// </summary>
    public class FormBtwEdit : FormAppBase2
    {
        private IBtwRepo repo;
        private BtwModel model;
        private DevExpress.XtraEditors.LabelControl lblBt_oms;
        private OurButton psbOk;
        private OurTextEdit sleBt_oms;
        private DevExpress.XtraEditors.LabelControl lblBt_code;
        private DevExpress.XtraEditors.LabelControl label3;
        private OurTextEdit sleBt_code;
        private OurTextEditNum sleBt_perc;
        private OurButton psbCancel;
        private IContainer components = null;
		public FormBtwEdit()
		{
            InitializeComponent();
            repo = AppRoot.Get<IBtwRepo>();
            BroadcastString = "BTW";
            UserPermString = "FORMBTW";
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormBtwEdit));
			psbOk = new OurButton();
			psbCancel = new OurButton();
			sleBt_oms = new OurTextEdit();
			lblBt_oms = new DevExpress.XtraEditors.LabelControl();
			lblBt_code = new DevExpress.XtraEditors.LabelControl();
			label3 = new DevExpress.XtraEditors.LabelControl();
			sleBt_code = new OurTextEdit();
			sleBt_perc = new OurTextEditNum();
			((System.ComponentModel.ISupportInitialize)psbOk).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbCancel).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleBt_oms.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleBt_oms).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleBt_code.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleBt_code).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleBt_perc.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleBt_perc).BeginInit();
			SuspendLayout();
			resources.ApplyResources(psbOk, "psbOk");
			psbOk.Name = "psbOk";
			psbOk.Click += new EventHandler(psbOk_Click);
			resources.ApplyResources(psbCancel, "psbCancel");
			psbCancel.Name = "psbCancel";
			psbCancel.Click += new EventHandler(psbCancel_Click);
			sleBt_oms.BindByName = true;
			resources.ApplyResources(sleBt_oms, "sleBt_oms");
			sleBt_oms.Name = "sleBt_oms";
			sleBt_oms.Properties.AccessibleRole = (System.Windows.Forms.AccessibleRole)resources.GetObject("sleBt_oms.Properties.AccessibleRole");
			sleBt_oms.Properties.AutoHeight = (bool)resources.GetObject("sleBt_oms.Properties.AutoHeight");
			sleBt_oms.Properties.Mask.EditMask = resources.GetString("sleBt_oms.Properties.Mask.EditMask");
			sleBt_oms.Properties.NullValuePrompt = resources.GetString("sleBt_oms.Properties.NullValuePrompt");
			resources.ApplyResources(lblBt_oms, "lblBt_oms");
			lblBt_oms.Name = "lblBt_oms";
			resources.ApplyResources(lblBt_code, "lblBt_code");
			lblBt_code.Name = "lblBt_code";
			resources.ApplyResources(label3, "label3");
			label3.Name = "label3";
			sleBt_code.BindByName = true;
			resources.ApplyResources(sleBt_code, "sleBt_code");
			sleBt_code.Name = "sleBt_code";
			sleBt_code.Properties.AccessibleRole = (System.Windows.Forms.AccessibleRole)resources.GetObject("sleBt_code.Properties.AccessibleRole");
			sleBt_code.Properties.AutoHeight = (bool)resources.GetObject("sleBt_code.Properties.AutoHeight");
			sleBt_code.Properties.Mask.EditMask = resources.GetString("sleBt_code.Properties.Mask.EditMask");
			sleBt_code.Properties.NullValuePrompt = resources.GetString("sleBt_code.Properties.NullValuePrompt");
			sleBt_perc.BindByName = true;
			resources.ApplyResources(sleBt_perc, "sleBt_perc");
			sleBt_perc.EmptyIsNull = false;
			sleBt_perc.Name = "sleBt_perc";
			sleBt_perc.Properties.AccessibleRole = (System.Windows.Forms.AccessibleRole)resources.GetObject("sleBt_perc.Properties.AccessibleRole");
			sleBt_perc.Properties.AutoHeight = (bool)resources.GetObject("sleBt_perc.Properties.AutoHeight");
			sleBt_perc.Properties.Mask.EditMask = resources.GetString("sleBt_perc.Properties.Mask.EditMask");
			sleBt_perc.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleBt_perc.Properties.Mask.MaskType");
			sleBt_perc.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("sleBt_perc.Properties.Mask.UseMaskAsDisplayFormat");
			sleBt_perc.Properties.NullValuePrompt = resources.GetString("sleBt_perc.Properties.NullValuePrompt");
			sleBt_perc.ZeroIsNull = false;
			resources.ApplyResources(this, "$this");
			Controls.Add(sleBt_perc);
			Controls.Add(sleBt_code);
			Controls.Add(label3);
			Controls.Add(lblBt_code);
			Controls.Add(lblBt_oms);
			Controls.Add(sleBt_oms);
			Controls.Add(psbCancel);
			Controls.Add(psbOk);
			Name = "FormBtwEdit";
			OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(BeforeShow);
			((System.ComponentModel.ISupportInitialize)psbOk).EndInit();
			((System.ComponentModel.ISupportInitialize)psbCancel).EndInit();
			((System.ComponentModel.ISupportInitialize)sleBt_oms.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleBt_oms).EndInit();
			((System.ComponentModel.ISupportInitialize)sleBt_code.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleBt_code).EndInit();
			((System.ComponentModel.ISupportInitialize)sleBt_perc.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleBt_perc).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private async void psbCancel_Click(object sender, EventArgs e)
		{
			await Cancel();
		}

		private async Task BeforeShow(object sender, EventArgs e)
		{
			if (MainId > 0)
				model = await repo.GetItem(MainId);
			else
				model = new BtwModel();

			EditController = new EditController(model);

			EditController.SaveAsync += async (object saveSender, EditController.OperationEventArgs saveEvents) =>
			{
				await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
			};

			EditController.ValidateAsync += new EditController.CancelEventHandlerAsync(EditControllerValidate);

			// Here the title follows EditController.IsNew, while the read-only branch below still
			// tests IsAppend.
			if (EditController.IsNew)
			{
				Text = StringFactory.Invoeren(SoltaZaStrings.BTWCode, true);
			}
			else
			{
				Text = StringFactory.Wijzigen(SoltaZaStrings.BTWCode, true);
			}

			if (!IsAppend)
			{
				if (UserPermItem.View)
				{
					DisableControls(this);
					psbOk.Visible = false;
					psbCancel.Text = SoltaZaStrings.Sluiten;
					Text = StringFactory.Raadplegen(SoltaZaStrings.BTWCode, true);
				}
			}
		}
		private async void psbOk_Click(object sender, EventArgs e)
		{
			await Ok();
		}
		private Task EditControllerValidate(object sender, CancelEventArgs e)
		{
			bool bValid = true;
			if (sleBt_oms.Text.Trim() == "")
			{
				bValid = false;
				OF.InfoBox(this.Text, FieldRequiredMsg(lblBt_oms.Text));
				sleBt_oms.Focus();
			}

			// Checks run in field order, and the bValid guard makes only the first missing field
			// show a message and take focus.
			if (bValid && sleBt_code.Text.Trim() == "")
			{
				bValid = false;
				OF.InfoBox(this.Text, FieldRequiredMsg(lblBt_code.Text));
				sleBt_code.Focus();
			}

			if (!bValid) e.Cancel = true;
			return Task.FromResult<object>(null);
		}
	}
}
