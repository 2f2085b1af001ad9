/*
 * A dialog that shows a list of Id/Desc items in a one-column grid for the user to choose from.
 * The caller fills Settings before the form loads. The Load handler binds Settings.List and
 * applies the caption, column header and cell padding; if Settings is null, the grid stays
 * unbound. Both the Select button and the grid's OurChoose event call the base class's
 * AcceptSelection, while Cancel only closes the form.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace WelveVio {
    public class FormListSelectItem {
        public int Id { get; set; }
        public string Desc { get; set; }
    }

    public class FormListSelectSettings {
        public string FormCaption { get; set; }
        public string ColCaption { get; set; }
        /// <summary>
        /// Starts as an empty list, so binding gets a list unless a caller replaces it with null.
        /// </summary>
        public List<FormListSelectItem> List { get; set; } = new List<FormListSelectItem>();
        public int CellPadding { get; set; } = 3;
    }

    public class FormListSelect : FormBase2 {
        private OurButton psbCancel;
        private OurXtraGrid grdMain;
        private GridView grvMain;
        private GridColumn colDesc;
        private OurButton psbSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel;
        private IContainer components;

        public FormListSelectSettings Settings { get; set; }
        public FormListSelect() {
            InitializeComponent();
            // Set after SetGridDefaults, so it takes precedence over any row-height option that
            // call sets; rows then grow to fit the Desc text.
            LibClass.Instance.SetGridDefaults(grvMain);
            grvMain.OptionsView.RowAutoHeight = true;
        }

        private void FormDateSelect_Load(object sender, EventArgs e) {
            Icon = LibClass.Instance.FormAppShellInstance.Icon;

            // Assigned before the Settings check, so the base class gets the view even when no
            // settings were given.
            GridViewForSelection = grvMain;
            if (Settings != null) {
                grdMain.DataSource = Settings.List;
                Text = Settings.FormCaption;
                colDesc.Caption = Settings.ColCaption;
                // The same padding is applied to all four sides; the default is 3.
                repositoryItemHypertextLabel.Padding = new Padding(Settings.CellPadding);
            }
        }

        private void psbSelect_Click(object sender, EventArgs e) {
            AcceptSelection();
        }

        private void psbCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        private bool DoValidate() {
            return true;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormListSelect));
            this.psbCancel = new OurButton();
            this.grdMain = new OurXtraGrid();
            this.grvMain = new GridView();
            this.colDesc = new GridColumn();
            this.repositoryItemHypertextLabel = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.psbSelect = new OurButton();
            ((ISupportInitialize)(this.psbCancel)).BeginInit();
            ((ISupportInitialize)(this.grdMain)).BeginInit();
            ((ISupportInitialize)(this.grvMain)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemHypertextLabel)).BeginInit();
            ((ISupportInitialize)(this.psbSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new EventHandler(this.psbCancel_Click);
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHypertextLabel});
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new OurXtraGrid.OurChooseEventHandler(this.psbSelect_Click);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new GridColumn[] {
            this.colDesc});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            // 
            // colDesc
            // 
            resources.ApplyResources(this.colDesc, "colDesc");
            this.colDesc.ColumnEdit = this.repositoryItemHypertextLabel;
            this.colDesc.FieldName = "Desc";
            this.colDesc.Name = "colDesc";
            this.colDesc.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemHypertextLabel
            // 
            this.repositoryItemHypertextLabel.Name = "repositoryItemHypertextLabel";
            // 
            // psbSelect
            // 
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new EventHandler(this.psbSelect_Click);
            // 
            // FormListSelect
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.psbCancel);
            this.Name = "FormListSelect";
            this.Load += new EventHandler(this.FormDateSelect_Load);
            ((ISupportInitialize)(this.psbCancel)).EndInit();
            ((ISupportInitialize)(this.grdMain)).EndInit();
            ((ISupportInitialize)(this.grvMain)).EndInit();
            ((ISupportInitialize)(this.repositoryItemHypertextLabel)).EndInit();
            ((ISupportInitialize)(this.psbSelect)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
