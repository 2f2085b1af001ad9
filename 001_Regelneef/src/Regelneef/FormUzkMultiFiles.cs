/*
 * Shows the archive folders of one or more records, listed by UzkIds, in a CtrlFiles browser, and
 * can act as a picker that returns the chosen file rows. BeforeShow picks a mode by count. With
 * several ids, each record that has a folder name becomes one path in multi-path mode, and records
 * without one are counted for a notice. With exactly one id, the record's folder data goes into
 * the map_ fields, which are exposed through IMapSupport. psbSelect_Click marks a selection and
 * closes the form. The caller then reads SelectedDataTable, which copies the selected grid rows
 * into a table with the grid's columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using WelveVio;
using SoltaZa;
using RegelneefShared;

using System.Threading.Tasks;

namespace Regelneef
{
    public class FormUzkMultiFiles : FormAppBase2, IMapSupport
    {
        #region Properties

        private OurButton psbClose;
        private CtrlFiles ctrlFiles;

        /// <summary>
        /// The four map_ fields are filled only in the single-record case; with zero or several ids
        /// they stay empty strings.
        /// </summary>
        private string map_BasePath = "";
        private string map_Name = "";
        private string map_ObjectName = "";
        private string map_SuggestedName = "";
        private IUzkRepo repo = AppRoot.Get<IUzkRepo>();
        private LabelControl lblGeenMapCount;
        private OurButton psbSelect;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Must be filled before the form is shown, because BeforeShow reads it once to choose the
        /// display mode.
        /// </summary>
        public List<int> UzkIds { get; set; }

        #endregion

        public FormUzkMultiFiles()
        {
            InitializeComponent();
            UzkIds = new List<int>();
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

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.psbClose = new WelveVio.OurButton();
            this.ctrlFiles = new WelveVio.CtrlFiles();
            this.lblGeenMapCount = new DevExpress.XtraEditors.LabelControl();
            this.psbSelect = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // psbClose
            // 
            this.psbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.psbClose.Location = new System.Drawing.Point(787, 464);
            this.psbClose.Name = "psbClose";
            this.psbClose.Size = new System.Drawing.Size(82, 22);
            this.psbClose.TabIndex = 2;
            this.psbClose.Text = "Sluiten";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // ctrlFiles
            // 
            this.ctrlFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlFiles.CollapseExceptMain = false;
            this.ctrlFiles.CollapseThreshold = -1;
            this.ctrlFiles.FolderNamesBasedOnDatabaseKey = false;
            this.ctrlFiles.HideBasePath = true;
            this.ctrlFiles.IsMultiPath = false;
            this.ctrlFiles.Location = new System.Drawing.Point(8, 8);
            this.ctrlFiles.MaxPathDisplayWidth = -1;
            this.ctrlFiles.Name = "ctrlFiles";
            this.ctrlFiles.Size = new System.Drawing.Size(863, 450);
            this.ctrlFiles.SortOrder = WelveVio.CtrlFiles.CtrlFilesSortOrder.LastWriteTimeDescending;
            this.ctrlFiles.TabIndex = 0;
            // 
            // lblGeenMapCount
            // 
            this.lblGeenMapCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGeenMapCount.Location = new System.Drawing.Point(12, 468);
            this.lblGeenMapCount.Name = "lblGeenMapCount";
            this.lblGeenMapCount.Size = new System.Drawing.Size(12, 13);
            this.lblGeenMapCount.TabIndex = 79;
            this.lblGeenMapCount.Text = "...";
            // 
            // psbSelect
            // 
            this.psbSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.psbSelect.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Location = new System.Drawing.Point(700, 464);
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Size = new System.Drawing.Size(82, 22);
            this.psbSelect.TabIndex = 1;
            this.psbSelect.Text = "Selecteren";
            this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
            // 
            // FormUzkMultiFiles
            // 
            this.ClientSize = new System.Drawing.Size(876, 493);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.lblGeenMapCount);
            this.Controls.Add(this.ctrlFiles);
            this.Controls.Add(this.psbClose);
            this.Name = "FormUzkMultiFiles";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Befehlsprozessierung

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // We need to have a chance to add paths. With CtrlFiles.IsMultiPath = true

            int geenMapCount = 0;

            // Multi-path mode shows one folder per record, with extra name and personnel-number
            // columns and a filter row.
            if (UzkIds.Count > 1)
            {
                ctrlFiles.IsMultiPath = true;
                ctrlFiles.ColumnCaptionName = SoltaZaStrings.Medewerker;
                ctrlFiles.ColumnCaptionCode = SoltaZaStrings.Persnr;
                ctrlFiles.ShowAutoFilterRow = true;

                foreach (int uk_id in UzkIds)
                {
                    UzkModel uzk = await repo.GetItem(uk_id);
                    // A record that is not found is skipped and is not counted in geenMapCount.
                    if (uzk != null)
                    {
                        string map = uzk.uk_map.Trim();
                        if (map.Length > 0)
                        {
                            // A record without uk_fi_id passes -1 to UzkBasePath.
                            int fi_id = -1;
                            if (uzk.uk_fi_id.HasValue) fi_id = uzk.uk_fi_id.Value;
                            // AddSlash ensures a separator between the base path and the folder
                            // name.
                            string path = WelveVio.OF.AddSlash(await AppClass.Instance.UzkBasePath(fi_id)) + map;
                            ctrlFiles.AddMultiPath(path, uzk.naaminit, uzk.uk_persnr);
                        }
                        else
                        {
                            // Counts records with a blank folder name; they are left out of the
                            // browser.
                            geenMapCount++;
                        }

                    }
                }
            }
            else if (UzkIds.Count == 1)
            {
                // With an empty UzkIds neither branch runs, so the map_ fields and geenMapCount
                // keep their initial values.
                UzkModel uzk = await repo.GetItem(UzkIds[0]);
                if (uzk != null)
                {
                    map_Name = uzk.uk_map.Trim();
                    int fi_id = -1;
                    if (uzk.uk_fi_id.HasValue) fi_id = uzk.uk_fi_id.Value;
                    map_BasePath = WelveVio.OF.AddSlash(await AppClass.Instance.UzkBasePath(fi_id));
                    map_ObjectName = uzk.uk_naam;
                    map_SuggestedName = uzk.uk_naam;
                }
            }

            // Runs after the paths or map_ fields are set, so the browser loads the folders chosen
            // above.
            ctrlFiles.Fill();

            // Verwerk Perm.
            WelveVio.UserPerm up = new UserPerm();
            // The folder-edit button is enabled only with edit rights on UZKMAP; nothing here
            // disables it otherwise.
            SoltaZa.UserPermItem upi = up.GetItem("UZKMAP");
            if (upi.Edit)
            {
                ctrlFiles.psbMapEdit.Enabled = true;
            }

            psbSelect.Text = SoltaZaStrings.Selecteren;
            psbClose.Text = SoltaZaStrings.Sluiten;
            // In multi mode the title counts the paths actually added, which can be fewer than
            // UzkIds.Count.
            if (UzkIds.Count > 1) this.Text = string.Format(RegelneefStrings.FormUzkMultiFiles_ArchiefVan_0_Uzk, ctrlFiles.MultiPathCount);
            else this.Text = RegelneefStrings.FormUzkMultiFiles_ArchiefVan + " " + map_ObjectName;
            if (!IsSelectForm) psbSelect.Visible = false;
            // Example: 5 ids, 2 of them with a blank folder name, gives a notice built from 2 and
            // 5.
            if (geenMapCount == 0) lblGeenMapCount.Visible = false;
            else lblGeenMapCount.Text = string.Format(RegelneefStrings.FormUzkMultiFiles_NietAlle_1_UzkHebbenMap_0_ontbreekt, geenMapCount, UzkIds.Count);

        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
        #region Map_Xyz implementatie IMapSupport interface

        public string Map_BasePath
        {
            get { return map_BasePath; }
        }

        public string Map_Name
        {
            get { return map_Name; }
            set { map_Name = value; }
        }

        public string Map_ObjectName
        {
            get { return map_ObjectName; }
        }

        public string Map_SuggestedName
        {
            get { return map_SuggestedName; }
        }

        #endregion

        #region SelectedDataTable

        private void psbSelect_Click(object sender, EventArgs e)
        {
            // Without a selected row the click does nothing and the form stays open.
            if (ctrlFiles.CurrentView.SelectedRowsCount > 0)
            {
                bool selectionIsMade = true;
                // When the filter row is shown, a selection counts only if the grid has a current
                // row; otherwise the form stays open.
                if (ctrlFiles.CurrentView.OptionsView.ShowAutoFilterRow)
                {
                    if (ctrlFiles.CurrentView.GridControl is OurXtraGrid)
                    {
                        OurXtraGrid f = (OurXtraGrid)ctrlFiles.CurrentView.GridControl;
                        if (f.CurrentRow == null) selectionIsMade = false;
                    }
                }

                if (selectionIsMade)
                {
                    // This flag gates SelectedDataTable, which returns rows only once it is set.
                    this.SelectionIsMade = true;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Always returns a table with the grid source's columns; it holds rows only after a
        /// selection was confirmed through psbSelect_Click.
        /// </summary>
        public System.Data.DataTable SelectedDataTable
        {
            get
            {
                GridView view = ctrlFiles.CurrentView;
                DataView dv = (System.Data.DataView)view.DataSource;
                DataTable dtSql = dv.Table;
                // Copy then Clear keeps the columns and drops the rows, giving an empty table with
                // the same schema.
                DataTable dtUpd = dtSql.Copy();
                dtUpd.Clear();

                // Test if Grid is bestaat en DataView bestaat
                if (ctrlFiles.CurrentView != null)
                {
                    if (ctrlFiles.CurrentView.GridControl is OurXtraGrid)
                    {
                        if (this.SelectionIsMade)
                        {
                            // GridForms kunnen meerdere elementen bewerken,
                            // ALS er eentje is geselecteerd.
                            // Dus we hoeven alleen maar te checken op > 0
                            #region Collect SelectedRows and Update GridRecords
                            if (view.SelectedRowsCount > 0)
                            {
                                int[] gridSelection;
                                // Holds grid row handles, which GetRow turns back into the
                                // DataRowView behind each row.
                                gridSelection = view.GetSelectedRows();

                                for (int i = 0; i < gridSelection.Length; i++)
                                {
                                    DataRow xRow = ((System.Data.DataRowView)this.ctrlFiles.CurrentView.GetRow(gridSelection[i])).Row;
                                    // ImportRow adds a copy of the row, so the returned table is
                                    // separate from the grid's source table.
                                    dtUpd.ImportRow(xRow);
                                }
                            }
                            #endregion Collect SelectedRows and Update GridRecords
                        }
                    }
                }
                // Without a confirmed selection, or when the grid is not an OurXtraGrid, this
                // table has no rows.
                return dtUpd;
            }
        }
        #endregion
    }
}
