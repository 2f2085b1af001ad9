/*
 * Tabbed form with one CtrlDocBulkDownload per entity table: Uzk, Klant, Auto, Accomodation,
 * Mediation, Lending and Goed. InitializeComponent creates the empty tab pages in the order Uzk,
 * Klant, Accom, Auto, Uitleen, Bemiddel, Goed, with Uzk selected, and their captions and layout
 * come from the resources. The bulk download controls are created and docked only in the Load
 * handler, so those fields stay null until the form has loaded.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using WelveVio;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Regelneef
{
	public class FormDocBulkDownload : FormAppBase2
	{
		private CtrlDocBulkDownload ctrlAuto;
		private CtrlDocBulkDownload ctrlKlant;
		private CtrlDocBulkDownload ctrlUzk;
		private CtrlDocBulkDownload ctrlAccom;
		private CtrlDocBulkDownload ctrlBemiddel;
		private CtrlDocBulkDownload ctrlUitleen;
		private CtrlDocBulkDownload ctrlGoed;
		private XtraTabControl tabControl;
		private XtraTabPage tabAuto;
		private XtraTabPage tabKlant;
		private XtraTabPage tabUzk;
		private XtraTabPage tabAccom;
		private XtraTabPage tabBemiddel;
		private XtraTabPage tabUitleen;
		private XtraTabPage tabGoed;
		private System.ComponentModel.IContainer components = null;

		public FormDocBulkDownload()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Wired to SelectedPageChanged but has no body, so switching tabs triggers nothing here.
		/// </summary>
		private void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
		}

		/// <summary>
		/// Load handler of this form; each control gets its table in the constructor and fills its
		/// own tab page.
		/// </summary>
		private void FormDocExternImport_Load(object sender, EventArgs e)
		{
			ctrlUzk = new CtrlDocBulkDownload(RegelneefShared.Tables.Uzk);
			ctrlUzk.Dock = DockStyle.Fill;
			tabUzk.Controls.Add(ctrlUzk);


			ctrlKlant = new CtrlDocBulkDownload(RegelneefShared.Tables.Klant);
			ctrlKlant.Dock = DockStyle.Fill;
			tabKlant.Controls.Add(ctrlKlant);

			ctrlAuto = new CtrlDocBulkDownload(RegelneefShared.Tables.Auto);
			ctrlAuto.Dock = DockStyle.Fill;
			tabAuto.Controls.Add(ctrlAuto);

			ctrlAccom = new CtrlDocBulkDownload(RegelneefShared.Tables.Accomodation);
			ctrlAccom.Dock = DockStyle.Fill;
			tabAccom.Controls.Add(ctrlAccom);

			ctrlBemiddel = new CtrlDocBulkDownload(RegelneefShared.Tables.Mediation);
			ctrlBemiddel.Dock = DockStyle.Fill;
			tabBemiddel.Controls.Add(ctrlBemiddel);

			ctrlUitleen = new CtrlDocBulkDownload(RegelneefShared.Tables.Lending);
			ctrlUitleen.Dock = DockStyle.Fill;
			tabUitleen.Controls.Add(ctrlUitleen);

			ctrlGoed = new CtrlDocBulkDownload(RegelneefShared.Tables.Goed);
			ctrlGoed.Dock = DockStyle.Fill;
			tabGoed.Controls.Add(ctrlGoed);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sizes, positions and tab captions come from the form's resources through ApplyResources;
		/// "$this" is the key for the form itself.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDocBulkDownload));
			tabControl = new XtraTabControl();
			tabUzk = new XtraTabPage();
			tabKlant = new XtraTabPage();
			tabAccom = new XtraTabPage();
			tabAuto = new XtraTabPage();
			tabUitleen = new XtraTabPage();
			tabBemiddel = new XtraTabPage();
			tabGoed = new XtraTabPage();
			((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
			tabControl.SuspendLayout();
			SuspendLayout();
			// 
			// tabControl
			// 
			resources.ApplyResources(tabControl, "tabControl");
			tabControl.Name = "tabControl";
			tabControl.SelectedTabPage = tabUzk;
			tabControl.TabPages.AddRange(new XtraTabPage[] { tabUzk, tabKlant, tabAccom, tabAuto, tabUitleen, tabBemiddel, tabGoed });
			tabControl.SelectedPageChanged += tabControl_SelectedPageChanged;
			// 
			// tabUzk
			// 
			tabUzk.Name = "tabUzk";
			resources.ApplyResources(tabUzk, "tabUzk");
			// 
			// tabKlant
			// 
			tabKlant.Name = "tabKlant";
			resources.ApplyResources(tabKlant, "tabKlant");
			// 
			// tabAccom
			// 
			tabAccom.Name = "tabAccom";
			resources.ApplyResources(tabAccom, "tabAccom");
			// 
			// tabAuto
			// 
			tabAuto.Name = "tabAuto";
			resources.ApplyResources(tabAuto, "tabAuto");
			// 
			// tabUitleen
			// 
			tabUitleen.Name = "tabUitleen";
			resources.ApplyResources(tabUitleen, "tabUitleen");
			// 
			// tabBemiddel
			// 
			tabBemiddel.Name = "tabBemiddel";
			resources.ApplyResources(tabBemiddel, "tabBemiddel");
			// 
			// tabGoed
			// 
			tabGoed.Name = "tabGoed";
			resources.ApplyResources(tabGoed, "tabGoed");
			// 
			// FormDocBulkDownload
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(tabControl);
			Name = "FormDocBulkDownload";
			Load += FormDocExternImport_Load;
			((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
			tabControl.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
