/*
 * Shows the customer certificates in a grid, with buttons to add, edit or view, delete and, when
 * opened as a selection form, pick one. The grid is bound once to mainList. GetData fetches a
 * fresh list and passes both lists to RefreshFromNewList. The grid is registered for "CERTIKLANT"
 * refresh messages, and its refresh event calls GetData again. A successful delete sends that
 * message instead of changing the list directly. Edit forms open non-modally on the app shell, so
 * this list only updates through those messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
	public class FormCertiKlant : FormAppBase2
	{
		/// <summary>
		/// This instance stays the grid's DataSource for the form's lifetime; each reload is merged
		/// into it rather than replacing it.
		/// </summary>
		List<CertiKlantModel> mainList;
		private ICertiKlantRepo repo;
		private System.ComponentModel.IContainer components = null;

		public FormCertiKlant()
		{
			InitializeComponent();

			this.mainList = new List<CertiKlantModel>();
			this.repo = AppRoot.Get<ICertiKlantRepo>();

			AppClass.Instance.SetGridDefaults(this.grvMain);
			this.GridViewForSelection = this.grvMain;

			this.UserPermString = "FORMCERTIKLANT";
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCertiKlant));
			this.grdMain = new WelveVio.OurXtraGrid();
			this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colOp_naam = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colOp_naam});
			this.grvMain.GridControl = this.grdMain;
			this.grvMain.Name = "grvMain";
			this.grvMain.OptionsView.ColumnAutoWidth = false;
			// 
			// colOp_naam
			// 
			resources.ApplyResources(this.colOp_naam, "colOp_naam");
			this.colOp_naam.FieldName = "cr_oms";
			this.colOp_naam.Name = "colOp_naam";
			this.colOp_naam.OptionsFilter.AllowFilter = false;
			// 
			// psbEdit
			// 
			resources.ApplyResources(this.psbEdit, "psbEdit");
			this.psbEdit.Appearance.BackColor = System.Drawing.Color.AliceBlue;
			this.psbEdit.Appearance.Border = System.Drawing.Drawing2D.DashStyle.Dot;
			this.psbEdit.Appearance.BorderColor = System.Drawing.Color.Blue;
			this.psbEdit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbEdit.Appearance.Font")));
			this.psbEdit.Appearance.ForeColor = System.Drawing.Color.Red;
			this.psbEdit.Appearance.Options.UseBackColor = true;
			this.psbEdit.Appearance.Options.UseBorderColor = true;
			this.psbEdit.Appearance.Options.UseFont = true;
			this.psbEdit.Appearance.Options.UseForeColor = true;
			this.psbEdit.Name = "psbEdit";
			this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click);
			// 
			// psbNew
			// 
			resources.ApplyResources(this.psbNew, "psbNew");
			this.psbNew.Appearance.BackColor = System.Drawing.Color.AliceBlue;
			this.psbNew.Appearance.Border = System.Drawing.Drawing2D.DashStyle.Dot;
			this.psbNew.Appearance.BorderColor = System.Drawing.Color.Blue;
			this.psbNew.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbNew.Appearance.Font")));
			this.psbNew.Appearance.ForeColor = System.Drawing.Color.Red;
			this.psbNew.Appearance.Options.UseBackColor = true;
			this.psbNew.Appearance.Options.UseBorderColor = true;
			this.psbNew.Appearance.Options.UseFont = true;
			this.psbNew.Appearance.Options.UseForeColor = true;
			this.psbNew.Name = "psbNew";
			this.psbNew.Click += new System.EventHandler(this.psbNew_Click);
			// 
			// psbDelete
			// 
			resources.ApplyResources(this.psbDelete, "psbDelete");
			this.psbDelete.Appearance.BackColor = System.Drawing.Color.AliceBlue;
			this.psbDelete.Appearance.Border = System.Drawing.Drawing2D.DashStyle.Dot;
			this.psbDelete.Appearance.BorderColor = System.Drawing.Color.Blue;
			this.psbDelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbDelete.Appearance.Font")));
			this.psbDelete.Appearance.ForeColor = System.Drawing.Color.Red;
			this.psbDelete.Appearance.Options.UseBackColor = true;
			this.psbDelete.Appearance.Options.UseBorderColor = true;
			this.psbDelete.Appearance.Options.UseFont = true;
			this.psbDelete.Appearance.Options.UseForeColor = true;
			this.psbDelete.Name = "psbDelete";
			this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
			// 
			// psbClose
			// 
			resources.ApplyResources(this.psbClose, "psbClose");
			this.psbClose.Appearance.BackColor = System.Drawing.Color.AliceBlue;
			this.psbClose.Appearance.Border = System.Drawing.Drawing2D.DashStyle.Dot;
			this.psbClose.Appearance.BorderColor = System.Drawing.Color.Blue;
			this.psbClose.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbClose.Appearance.Font")));
			this.psbClose.Appearance.ForeColor = System.Drawing.Color.Red;
			this.psbClose.Appearance.Options.UseBackColor = true;
			this.psbClose.Appearance.Options.UseBorderColor = true;
			this.psbClose.Appearance.Options.UseFont = true;
			this.psbClose.Appearance.Options.UseForeColor = true;
			this.psbClose.Name = "psbClose";
			this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
			// 
			// psbSelect
			// 
			resources.ApplyResources(this.psbSelect, "psbSelect");
			this.psbSelect.Appearance.BackColor = System.Drawing.Color.AliceBlue;
			this.psbSelect.Appearance.Border = System.Drawing.Drawing2D.DashStyle.Dot;
			this.psbSelect.Appearance.BorderColor = System.Drawing.Color.Blue;
			this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
			this.psbSelect.Appearance.ForeColor = System.Drawing.Color.Red;
			this.psbSelect.Appearance.Options.UseBackColor = true;
			this.psbSelect.Appearance.Options.UseBorderColor = true;
			this.psbSelect.Appearance.Options.UseFont = true;
			this.psbSelect.Appearance.Options.UseForeColor = true;
			this.psbSelect.Name = "psbSelect";
			this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
			// 
			// FormCertiKlant
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.psbSelect);
			this.Controls.Add(this.psbClose);
			this.Controls.Add(this.psbDelete);
			this.Controls.Add(this.psbNew);
			this.Controls.Add(this.psbEdit);
			this.Controls.Add(this.grdMain);
			this.Name = "FormCertiKlant";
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
		#endregion

		private OurXtraGrid grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
		private OurButton psbEdit;
		private OurButton psbNew;
		private OurButton psbDelete;
		private OurButton psbClose;
		private OurButton psbSelect;
		private DevExpress.XtraGrid.Columns.GridColumn colOp_naam;
		#endregion

		private async Task BeforeShow(object sender, EventArgs e)
		{
			// The grid registers for refresh messages before the first load, so a later broadcast
			// reloads it through grdMain_OurDataRefresh.
			this.grdMain.RegisterForRefreshMessage("CERTIKLANT");

			//Gegevens ophalen en invullen
			this.grdMain.DataSource = this.mainList;
			await this.GetData();

			//Vul de overige onderdelen van het form
			if (this.IsSelectForm)
			{
				this.Text = StringFactory.Selecteren(SoltaZaStrings.Certificaat);
			}
			else
			{
				this.Text = StringFactory.Overzicht(SoltaZaStrings.CertificatenVoorKlanten);
				this.psbSelect.Visible = false;
			}

			//Tonen van de knoppen afhankelijk van de rechten
			if (!this.UserPermItem.Delete)
			{
				psbDelete.Visible = false;
			}

			if (!this.UserPermItem.Insert)
			{
				psbNew.Visible = false;
			}

			if (!this.UserPermItem.ViewOrEdit)
			{
				psbEdit.Visible = false;
			}

			// Users with the View permission keep the edit button, but it is relabelled as a
			// consult action.
			if (this.UserPermItem.View)
				psbEdit.Text = SoltaZaStrings.Raadplegen;
		}

		private async Task GetData()
		{
			//Vul de grid met de lijst
			List<CertiKlantModel> newList = await this.repo.GetList();
			this.grdMain.RefreshFromNewList(this.grvMain, mainList, newList);
		}

		private void psbNew_Click(object sender, EventArgs e)
		{
			FormCertiKlantEdit formCertiKlantEdit = new FormCertiKlantEdit();
			formCertiKlantEdit.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
			// -1 is passed in place of an existing cr_id, so the edit form receives no record to
			// load.
			formCertiKlantEdit.MainId = -1;
			formCertiKlantEdit.Show();
		}

		/// <summary>
		/// Also wired to the grid's OurChoose event. The permission is checked again here because
		/// that route does not depend on the button being visible.
		/// </summary>
		private void psbEdit_Click(object sender, EventArgs e)
		{
			if (this.UserPermItem.ViewOrEdit)
			{
				CertiKlantModel selectedModel = this.grdMain.GetFocusedObject(this.grvMain) as CertiKlantModel;
				if (selectedModel != null)
				{
					FormCertiKlantEdit formCertiKlantEdit = new FormCertiKlantEdit();
					formCertiKlantEdit.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
					formCertiKlantEdit.MainId = selectedModel.cr_id;
					formCertiKlantEdit.Show();
				}
			}
		}

		private void psbClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void psbSelect_Click(object sender, EventArgs e)
		{
			base.AcceptSelection();
		}

		private async void psbDelete_Click(object sender, EventArgs e)
		{
			CertiKlantModel selectedModel = this.grdMain.GetFocusedObject(this.grvMain) as CertiKlantModel;

			if (selectedModel != null)
			{
				// The warning box defaults to No, so nothing is deleted unless the user confirms.
				if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.Alg_CertificaatVerwDoorgaan, false))
				{
					// On success, the refresh broadcast reloads every registered grid, this one
					// included. On failure, only a message is shown and the list stays as it was.
					if (await this.repo.Delete(selectedModel.cr_id))
						MessengerHelper.SendOurRefreshMessage("CERTIKLANT");
					else
						AppFunctions.ToonInfoVerwijderenMislukt();
				}
			}
		}

		private async void grdMain_OurDataRefresh(object sender, EventArgs e)
		{
			await this.GetData();
		}

		private async void psbSearch_Click(object sender, EventArgs e)
		{
			await this.GetData();
		}

		private async void psbSearch_Click_1(object sender, EventArgs e)
		{
			await this.GetData();
		}

	}
}
