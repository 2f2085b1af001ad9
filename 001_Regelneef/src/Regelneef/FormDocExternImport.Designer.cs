using Regelneef;

namespace Regelneef
{
    partial class FormDocExternImport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDocExternImport));
         this.tabControl = new DevExpress.XtraTab.XtraTabControl();
         this.tabUzk = new DevExpress.XtraTab.XtraTabPage();
         this.tabKlant = new DevExpress.XtraTab.XtraTabPage();
         this.tabAccom = new DevExpress.XtraTab.XtraTabPage();
         this.tabAuto = new DevExpress.XtraTab.XtraTabPage();
         this.tabUitleen = new DevExpress.XtraTab.XtraTabPage();
         this.tabBemiddel = new DevExpress.XtraTab.XtraTabPage();
         this.tabGoed = new DevExpress.XtraTab.XtraTabPage();
         this.tabDiversen = new DevExpress.XtraTab.XtraTabPage();
         this.psbSetRights = new DevExpress.XtraEditors.SimpleButton();
         ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
         this.tabControl.SuspendLayout();
         this.tabDiversen.SuspendLayout();
         this.SuspendLayout();
         // 
         // tabControl
         // 
         resources.ApplyResources(this.tabControl, "tabControl");
         this.tabControl.Name = "tabControl";
         this.tabControl.SelectedTabPage = this.tabUzk;
         this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabUzk,
            this.tabKlant,
            this.tabAccom,
            this.tabAuto,
            this.tabUitleen,
            this.tabBemiddel,
            this.tabGoed,
            this.tabDiversen});
         this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
         // 
         // tabUzk
         // 
         this.tabUzk.Name = "tabUzk";
         resources.ApplyResources(this.tabUzk, "tabUzk");
         // 
         // tabKlant
         // 
         this.tabKlant.Name = "tabKlant";
         resources.ApplyResources(this.tabKlant, "tabKlant");
         // 
         // tabAccom
         // 
         this.tabAccom.Name = "tabAccom";
         resources.ApplyResources(this.tabAccom, "tabAccom");
         // 
         // tabAuto
         // 
         this.tabAuto.Name = "tabAuto";
         resources.ApplyResources(this.tabAuto, "tabAuto");
         // 
         // tabUitleen
         // 
         this.tabUitleen.Name = "tabUitleen";
         resources.ApplyResources(this.tabUitleen, "tabUitleen");
         // 
         // tabBemiddel
         // 
         this.tabBemiddel.Name = "tabBemiddel";
         resources.ApplyResources(this.tabBemiddel, "tabBemiddel");
         // 
         // tabGoed
         // 
         this.tabGoed.Name = "tabGoed";
         resources.ApplyResources(this.tabGoed, "tabGoed");
         // 
         // tabDiversen
         // 
         this.tabDiversen.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tabDiversen.Appearance.PageClient.BackColor")));
         this.tabDiversen.Appearance.PageClient.Options.UseBackColor = true;
         this.tabDiversen.Controls.Add(this.psbSetRights);
         this.tabDiversen.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN27_instellingen;
         this.tabDiversen.ImageOptions.SvgImageSize = new System.Drawing.Size(14, 14);
         this.tabDiversen.Name = "tabDiversen";
         resources.ApplyResources(this.tabDiversen, "tabDiversen");
         // 
         // psbSetRights
         // 
         resources.ApplyResources(this.psbSetRights, "psbSetRights");
         this.psbSetRights.Name = "psbSetRights";
         this.psbSetRights.Click += new System.EventHandler(this.psbSetRights_Click);
         // 
         // FormDocExternImport
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.tabControl);
         this.HelpTopic = "Conversie_naar_ra.htm";
         this.Name = "FormDocExternImport";
         this.Load += new System.EventHandler(this.FormDocExternImport_Load);
         ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
         this.tabControl.ResumeLayout(false);
         this.tabDiversen.ResumeLayout(false);
         this.ResumeLayout(false);

        }

      #endregion

      private DevExpress.XtraTab.XtraTabControl tabControl;
      private DevExpress.XtraTab.XtraTabPage tabAuto;
      private DevExpress.XtraTab.XtraTabPage tabKlant;
      private DevExpress.XtraTab.XtraTabPage tabUzk;
      private DevExpress.XtraTab.XtraTabPage tabAccom;
      private DevExpress.XtraTab.XtraTabPage tabBemiddel;
      private DevExpress.XtraTab.XtraTabPage tabUitleen;
      private DevExpress.XtraTab.XtraTabPage tabGoed;
      private DevExpress.XtraTab.XtraTabPage tabDiversen;
      private DevExpress.XtraEditors.SimpleButton psbSetRights;
   }
}
