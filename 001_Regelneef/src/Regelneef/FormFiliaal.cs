/*
 * Lists FiliaalModel records from IFiliaalRepo in a DevExpress grid and, depending on the user's
 * permissions, opens FormFiliaalEdit for new or focused rows, deletes rows, or grants rights on a
 * row to active users. BeforeShow binds mainList to the grid once, loads it, and hides buttons the
 * user may not use. Reloads go through GetData, which hands the fresh repo list to
 * RefreshFromNewList together with mainList. Delete does not reload directly: it sends a "FILIAAL"
 * refresh message, the same key the grid registers for in BeforeShow, and the grid's
 * OurDataRefresh event calls GetData.
 */
using DevExpress.XtraEditors;

using RegelneefShared;

using WelveVio;
using SoltaZa;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
	public class FormFiliaal : FormAppBase2
	{
		/// <summary>
		/// Stays the grid's DataSource for the form's lifetime; GetData passes it to
		/// RefreshFromNewList instead of assigning a new DataSource.
		/// </summary>
		private List<FiliaalModel> mainList;
		private IFiliaalRepo repo;
		private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
		private OurXtraGrid grdMain;
		private OurButton psbEdit;
		private OurButton psbNew;
		private OurButton psbDelete;
		private OurButton psbClose;
		private OurButton psbSelect;
		private DevExpress.XtraGrid.Columns.GridColumn colFi_Naam;
		private DevExpress.XtraGrid.Columns.GridColumn colfreepackcodeoms;
		private OurButton psbRights;
		private DevExpress.XtraGrid.Columns.GridColumn colfi_adres;
		private DevExpress.XtraGrid.Columns.GridColumn colfi_postcode;
		private DevExpress.XtraGrid.Columns.GridColumn colfi_plaats;
		private DevExpress.XtraGrid.Columns.GridColumn colfi_email;
		private DevExpress.XtraGrid.Columns.GridColumn colfi_tel;
		private DevExpress.XtraGrid.Columns.GridColumn colfi_kvk;
		private DevExpress.XtraGrid.Columns.GridColumn colfi_path;
		private DevExpress.XtraGrid.Columns.GridColumn colfi_code;
		private DevExpress.XtraGrid.Columns.GridColumn colbu_naam;
		private System.ComponentModel.IContainer components = null;

		public FormFiliaal()
		{
			this.InitializeComponent();
			this.mainList = [];
			this.repo = AppRoot.Get<IFiliaalRepo>();
			AppClass.Instance.SetGridDefaults(this.grvMain);
			// "FORMFILIAAL" is this form's permission key; BeforeShow reads its UserPermItem flags
			// to show or hide buttons.
			this.GridViewForSelection = this.grvMain;
			this.UserPermString = "FORMFILIAAL";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				this.components?.Dispose();

			base.Dispose(disposing);
		}

		// CODEGEN-BEGIN
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new(typeof(FormFiliaal));
			this.grdMain = new OurXtraGrid();
			this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colFi_Naam = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfreepackcodeoms = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfi_adres = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfi_postcode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfi_plaats = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfi_email = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfi_tel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfi_kvk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfi_path = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfi_code = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbu_naam = new DevExpress.XtraGrid.Columns.GridColumn();
			this.psbEdit = new OurButton();
			this.psbNew = new OurButton();
			this.psbDelete = new OurButton();
			this.psbClose = new OurButton();
			this.psbSelect = new OurButton();
			this.psbRights = new OurButton();
			((System.ComponentModel.ISupportInitialize)this.grdMain).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.grvMain).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.psbEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.psbNew).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.psbDelete).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.psbClose).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.psbSelect).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.psbRights).BeginInit();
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
			this.grdMain.OurChoose += new OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
			this.grdMain.OurSelect += new OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
			this.grdMain.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
			// 
			// grvMain
			// 
			this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFi_Naam,
            this.colfreepackcodeoms,
            this.colfi_adres,
            this.colfi_postcode,
            this.colfi_plaats,
            this.colfi_email,
            this.colfi_tel,
            this.colfi_kvk,
            this.colfi_path,
            this.colfi_code,
            this.colbu_naam});
			this.grvMain.GridControl = this.grdMain;
			this.grvMain.Name = "grvMain";
			this.grvMain.OptionsView.ColumnAutoWidth = false;
			// 
			// colFi_Naam
			// 
			resources.ApplyResources(this.colFi_Naam, "colFi_Naam");
			this.colFi_Naam.FieldName = "fi_naam";
			this.colFi_Naam.Name = "colFi_Naam";
			this.colFi_Naam.OptionsFilter.AllowFilter = false;
			// 
			// colfreepackcodeoms
			// 
			resources.ApplyResources(this.colfreepackcodeoms, "colfreepackcodeoms");
			this.colfreepackcodeoms.FieldName = "freepackcodeoms";
			this.colfreepackcodeoms.Name = "colfreepackcodeoms";
			this.colfreepackcodeoms.UnboundExpression = "[af_code]+\' - \'+[af_oms]";
			this.colfreepackcodeoms.UnboundType = DevExpress.Data.UnboundColumnType.String;
			// 
			// colfi_adres
			// 
			resources.ApplyResources(this.colfi_adres, "colfi_adres");
			this.colfi_adres.FieldName = "fi_adres";
			this.colfi_adres.Name = "colfi_adres";
			// 
			// colfi_postcode
			// 
			resources.ApplyResources(this.colfi_postcode, "colfi_postcode");
			this.colfi_postcode.FieldName = "fi_postcode";
			this.colfi_postcode.Name = "colfi_postcode";
			// 
			// colfi_plaats
			// 
			resources.ApplyResources(this.colfi_plaats, "colfi_plaats");
			this.colfi_plaats.FieldName = "fi_plaats";
			this.colfi_plaats.Name = "colfi_plaats";
			// 
			// colfi_email
			// 
			resources.ApplyResources(this.colfi_email, "colfi_email");
			this.colfi_email.FieldName = "fi_email";
			this.colfi_email.Name = "colfi_email";
			// 
			// colfi_tel
			// 
			resources.ApplyResources(this.colfi_tel, "colfi_tel");
			this.colfi_tel.FieldName = "fi_tel";
			this.colfi_tel.Name = "colfi_tel";
			// 
			// colfi_kvk
			// 
			resources.ApplyResources(this.colfi_kvk, "colfi_kvk");
			this.colfi_kvk.FieldName = "fi_kvk";
			this.colfi_kvk.Name = "colfi_kvk";
			// 
			// colfi_path
			// 
			resources.ApplyResources(this.colfi_path, "colfi_path");
			this.colfi_path.FieldName = "fi_path";
			this.colfi_path.Name = "colfi_path";
			// 
			// colfi_code
			// 
			resources.ApplyResources(this.colfi_code, "colfi_code");
			this.colfi_code.FieldName = "fi_code";
			this.colfi_code.Name = "colfi_code";
			// 
			// colbu_naam
			// 
			resources.ApplyResources(this.colbu_naam, "colbu_naam");
			this.colbu_naam.FieldName = "bu_naam";
			this.colbu_naam.Name = "colbu_naam";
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
			this.psbSelect.Appearance.Font = (System.Drawing.Font)resources.GetObject("psbSelect.Appearance.Font");
			this.psbSelect.Appearance.Options.UseFont = true;
			this.psbSelect.Name = "psbSelect";
			this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
			// 
			// psbRights
			// 
			resources.ApplyResources(this.psbRights, "psbRights");
			this.psbRights.Appearance.Options.UseTextOptions = true;
			this.psbRights.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.psbRights.Name = "psbRights";
			this.psbRights.Click += new System.EventHandler(this.psbRights_Click);
			// 
			// FormFiliaal
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.psbRights);
			this.Controls.Add(this.psbSelect);
			this.Controls.Add(this.psbClose);
			this.Controls.Add(this.psbDelete);
			this.Controls.Add(this.psbNew);
			this.Controls.Add(this.psbEdit);
			this.Controls.Add(this.grdMain);
			this.Name = "FormFiliaal";
			this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
			((System.ComponentModel.ISupportInitialize)this.grdMain).EndInit();
			((System.ComponentModel.ISupportInitialize)this.grvMain).EndInit();
			((System.ComponentModel.ISupportInitialize)this.psbEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)this.psbNew).EndInit();
			((System.ComponentModel.ISupportInitialize)this.psbDelete).EndInit();
			((System.ComponentModel.ISupportInitialize)this.psbClose).EndInit();
			((System.ComponentModel.ISupportInitialize)this.psbSelect).EndInit();
			((System.ComponentModel.ISupportInitialize)this.psbRights).EndInit();
			this.ResumeLayout(false);

		}
		// CODEGEN-END

		private async Task BeforeShow(object sender, EventArgs e)
		{
			this.grdMain.RegisterForRefreshMessage("FILIAAL");

			// Bound before the first GetData so the loaded rows go into the list the grid already
			// shows.
			this.grdMain.DataSource = this.mainList;
			await this.GetData();

			if (base.IsSelectForm)
			{
				this.Text = StringFactory.Selecteren(SoltaZaStrings.Filiaal);
			}
			else
			{
				this.Text = StringFactory.Overzicht(SoltaZaStrings.Filialen);
				// The select button only makes sense when the form is opened for picking a record.
				this.psbSelect.Visible = false;
			}

			if (!this.UserPermItem.Delete)
				this.psbDelete.Visible = false;

			if (!this.UserPermItem.Insert)
				this.psbNew.Visible = false;

			if (!this.UserPermItem.ViewOrEdit)
				this.psbEdit.Visible = false;

			// A view-only user keeps the edit button, relabelled, so the edit form can still be
			// opened for reading.
			if (this.UserPermItem.View)
				this.psbEdit.Text = SoltaZaStrings.Raadplegen;

			// Visibility depends on edit permission for "FORMUSERS", not on this form's own
			// permission item.
			this.psbRights.Visible = false; //standaard verbergen
			UserPerm up = new();
			UserPermItem upi = up.GetItem("FORMUSERS");
			if (upi.Edit)
				this.psbRights.Visible = true;

		}

		private async Task GetData()
		{
			var newList = await this.repo.GetList();
			this.grdMain.RefreshFromNewList(this.grvMain, this.mainList, newList);
		}

		private void psbNew_Click(object sender, EventArgs e)
		{
			FormFiliaalEdit frm = new();
			frm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
			// -1 stands in for an existing fi_id, which the edit path below passes instead.
			frm.MainId = -1;
			frm.Show();
		}

		private void psbEdit_Click(object sender, EventArgs e)
		{
			if (this.UserPermItem.ViewOrEdit)
			{
				// The as-cast gives null when no row is focused, and the click then does nothing.
				FiliaalModel currMain = this.grdMain.GetFocusedObject(this.grvMain) as FiliaalModel;
				if (currMain != null)
				{
					FormFiliaalEdit frm = new();
					frm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
					frm.MainId = currMain.fi_id;
					frm.Show();
				}
			}
		}

		private void psbClose_Click(object sender, EventArgs e) => this.Close();

		private void psbSelect_Click(object sender, EventArgs e) => this.AcceptSelection();

		private async void psbDelete_Click(object sender, EventArgs e)
		{
			FiliaalModel? model = this.grdMain.GetFocusedObject(this.grvMain) as FiliaalModel;
			if (model != null)
			{
				// Vraag bevestiging voordat we doorgaan.
				if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormFiliaal_RecordVerwDoorgaan, false))
				{
					// On success the list is not changed locally; the broadcast refresh message
					// reloads it through grdMain_OurDataRefresh.
					bool result = await this.repo.Delete(model.fi_id);
					if (result)
						MessengerHelper.SendOurRefreshMessage("FILIAAL");
					else
						AppFunctions.ToonInfoVerwijderenMislukt();
				}
			}
		}

		/// <summary>
		/// async void is needed to match the event handler signature.
		/// </summary>
		private async void grdMain_OurDataRefresh(object sender, EventArgs e) => await this.GetData();

		private async void psbRights_Click(object sender, EventArgs e)
		{
			if (this.UserPermItem.ViewOrEdit)
			{
				FiliaalModel? model = this.grdMain.GetFocusedObject(this.grvMain) as FiliaalModel;
				if (model != null)
				{
					// The button's own text is reused as the caption of both dialogs.
					string caption = this.psbRights.Text;
					//Vraag bevestiging
					if (OF.YesNoWarningBox(caption, RegelneefStrings.FormFiliaal_SchrijfrechtenAlleGebruikersDoorgaan, false))
					{
						IUserRepo repo = AppRoot.Get<IUserRepo>();
						await repo.SetFiliaalRechtenVoorActieveGebruikers(model.fi_id);
						//toon melding
						OF.InfoBox(caption, RegelneefStrings.FormFiliaal_RechtenToegekend);
					}
				}
			}
		}
	}
}
