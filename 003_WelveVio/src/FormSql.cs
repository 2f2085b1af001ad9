/*
 * A Windows Forms window where SQL text is typed or loaded from a .sql file, run against the
 * database, and the returned rows are shown in a grid that can be exported to Excel. Running
 * starts from psbExecute_Click, or from F5 in the editor. It goes through DoValidate, then fills
 * MainDataTable with a SqlDataAdapter. The grid finds that table through MainDataSet by the name
 * "mainDataTable", so the grid's DataMember, the table's TableName and the Fill target must stay
 * the same string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WelveVio
{
    public class FormSql : FormBase
    {
        #region UI-Elements

        /// <summary>
        /// The result table is added to the inherited MainDataSet in InitializeComponent, and each
        /// run clears it and refills it.
        /// </summary>
        private System.Data.DataTable MainDataTable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private OurXtraGrid grdMain;
        private OurButton psbClose;
        private OurButton psbFileOpen;
        private OurButton psbFileSave;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private OurMemoEdit mleSql;
        private DevExpress.XtraEditors.GroupControl grbResult;
        private OurButton psbExecute;
        private OurButton psbGridToExcel;
        #endregion

        private System.ComponentModel.IContainer components;

        /*========================================================================*/
        public FormSql()
        /*========================================================================*/
        {
            InitializeComponent();

            LibClass.Instance.SetGridDefaults(this.gridView1);

            MainGridView = gridView1;

            UserPermString = "";
        }
        /*========================================================================*/

        /*========================================================================*/
        protected override void Dispose(bool disposing)
        /*========================================================================*/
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
        /*========================================================================*/

        #region UI-Logic (Forms & GroupControls)

        /*========================================================================*/
        private void InitializeComponent()
        /*========================================================================*/
        {
            this.grdMain = new OurXtraGrid();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.psbFileOpen = new OurButton();
            this.psbFileSave = new OurButton();
            this.psbClose = new OurButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.mleSql = new OurMemoEdit();
            this.psbExecute = new OurButton();
            this.grbResult = new DevExpress.XtraEditors.GroupControl();
            this.psbGridToExcel = new OurButton();
            this.MainDataTable = new System.Data.DataTable();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFileOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFileSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mleSql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mleSql.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExecute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbResult)).BeginInit();
            this.grbResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbGridToExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataTable)).BeginInit();
            this.SuspendLayout();
            // 
            // MainDataSet
            // 
            this.MainDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.MainDataTable});
            // 
            // grdMain
            // 
            this.grdMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.DataMember = "mainDataTable";
            this.grdMain.DataSource = this.MainDataSet;
            this.grdMain.Location = new System.Drawing.Point(4, 24);
            this.grdMain.MainView = this.gridView1;
            this.grdMain.Name = "grdMain";
            this.grdMain.Size = new System.Drawing.Size(696, 304);
            this.grdMain.TabIndex = 0;
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdMain;
            this.gridView1.Name = "gridView1";
            // 
            // psbFileOpen
            // 
            this.psbFileOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.psbFileOpen.Location = new System.Drawing.Point(704, 24);
            this.psbFileOpen.Name = "psbFileOpen";
            this.psbFileOpen.Size = new System.Drawing.Size(88, 22);
            this.psbFileOpen.TabIndex = 1;
            this.psbFileOpen.Text = "Bestand openen";
            this.psbFileOpen.Click += new System.EventHandler(this.psbFileOpen_Click);
            // 
            // psbFileSave
            // 
            this.psbFileSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.psbFileSave.Location = new System.Drawing.Point(704, 48);
            this.psbFileSave.Name = "psbFileSave";
            this.psbFileSave.Size = new System.Drawing.Size(88, 22);
            this.psbFileSave.TabIndex = 2;
            this.psbFileSave.Text = "Bestand opslaan";
            this.psbFileSave.Click += new System.EventHandler(this.psbFileSave_Click);
            // 
            // psbClose
            // 
            this.psbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.psbClose.Location = new System.Drawing.Point(704, 306);
            this.psbClose.Name = "psbClose";
            this.psbClose.Size = new System.Drawing.Size(88, 22);
            this.psbClose.TabIndex = 6;
            this.psbClose.Text = "Sluiten";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.mleSql);
            this.groupBox1.Controls.Add(this.psbExecute);
            this.groupBox1.Controls.Add(this.psbFileOpen);
            this.groupBox1.Controls.Add(this.psbFileSave);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(796, 160);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "SQL query tekst  (handmatig invoeren of een SQL bestand openen met \'Bestand open" +
    "en\'";
            // 
            // mleSql
            // 
            this.mleSql.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mleSql.BindByName = true;
            this.mleSql.Location = new System.Drawing.Point(4, 24);
            this.mleSql.Name = "mleSql";
            this.mleSql.Size = new System.Drawing.Size(696, 132);
            this.mleSql.TabIndex = 0;
            this.mleSql.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mleSql_KeyDown);
            // 
            // psbExecute
            // 
            this.psbExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.psbExecute.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psbExecute.Appearance.Options.UseFont = true;
            this.psbExecute.Location = new System.Drawing.Point(704, 80);
            this.psbExecute.Name = "psbExecute";
            this.psbExecute.Size = new System.Drawing.Size(88, 22);
            this.psbExecute.TabIndex = 3;
            this.psbExecute.Text = "Query starten";
            this.psbExecute.Click += new System.EventHandler(this.psbExecute_Click);
            // 
            // grbResult
            // 
            this.grbResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbResult.Controls.Add(this.psbGridToExcel);
            this.grbResult.Controls.Add(this.grdMain);
            this.grbResult.Controls.Add(this.psbClose);
            this.grbResult.Location = new System.Drawing.Point(8, 176);
            this.grbResult.Name = "grbResult";
            this.grbResult.Size = new System.Drawing.Size(796, 333);
            this.grbResult.TabIndex = 4;
            this.grbResult.Text = "Resultaatgegevens";
            // 
            // psbGridToExcel
            // 
            this.psbGridToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.psbGridToExcel.Location = new System.Drawing.Point(704, 24);
            this.psbGridToExcel.Name = "psbGridToExcel";
            this.psbGridToExcel.Size = new System.Drawing.Size(88, 22);
            this.psbGridToExcel.TabIndex = 5;
            this.psbGridToExcel.Text = "Excel export";
            this.psbGridToExcel.Click += new System.EventHandler(this.psbGridToExcel_Click);
            // 
            // MainDataTable
            // 
            this.MainDataTable.TableName = "mainDataTable";
            // 
            // FormSql
            // 
            this.AdjustToBiggerScreen = true;
            this.ClientSize = new System.Drawing.Size(809, 515);
            this.Controls.Add(this.grbResult);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormSql";
            this.Text = "SQL Query";
            this.Load += new System.EventHandler(this.FormAuto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFileOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFileSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mleSql.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mleSql)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExecute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbResult)).EndInit();
            this.grbResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbGridToExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataTable)).EndInit();
            this.ResumeLayout(false);
        }
        /*========================================================================*/

        /*========================================================================*/
        private void FormAuto_Load(object sender, EventArgs e)
        /*========================================================================*/
        {
            this.Icon = LibClass.Instance.FormAppShellInstance.Icon;


            AdjustToBiggerScreen = true;

            // A monospaced font keeps the columns of hand-written SQL lined up.
            mleSql.Properties.Appearance.Font = new Font("Courier New", 9, FontStyle.Regular, GraphicsUnit.Point, ((Byte)0));
            mleSql.Properties.Appearance.Options.UseFont = true;

            // With auto width off, the widths set by BestFitColumns after each run are kept, and a
            // wide result scrolls sideways instead of being squeezed into the view.
            gridView1.OptionsView.ColumnAutoWidth = false;
        }
        /*========================================================================*/

        /*========================================================================*/
        private void psbClose_Click(object sender, EventArgs e)
        /*========================================================================*/
        {
            Close();
        }
        /*========================================================================*/

        /*========================================================================*/
        private void psbFileOpen_Click(object sender, EventArgs e)
        /*========================================================================*/
        {
            System.Windows.Forms.OpenFileDialog oDialog = new System.Windows.Forms.OpenFileDialog();
            oDialog.Filter = "SQL bestanden (*.sql)|*.sql";
            oDialog.FilterIndex = 1;
            oDialog.RestoreDirectory = true;
            oDialog.Title = "Open SQL bestand";
            if(oDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string sFileName = oDialog.FileName;
                // The file's contents replace everything in the editor, and nothing is appended.
                mleSql.Text = OF.ReadFileToString(sFileName);
            }
        }
        /*========================================================================*/

        /*========================================================================*/
        private void psbFileSave_Click(object sender, EventArgs e)
        /*========================================================================*/
        {
            string sqlText = mleSql.Text;
            // When the editor is empty, no dialog is shown and nothing is written.
            if(sqlText.Length > 0)
            {
                System.Windows.Forms.SaveFileDialog oSave = new System.Windows.Forms.SaveFileDialog();

                oSave.FilterIndex = 1;
                oSave.RestoreDirectory = true;
                oSave.Filter = "SQL bestand (*.sql)|*.sql";
                oSave.Title = "Querytekst opslaan als SQL bestand";

                if(oSave.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The whole chosen path is lower-cased before saving, folders included.
                    OF.SaveStringToFile(oSave.FileName.ToLower(), sqlText);
                }
            }
        }
        /*========================================================================*/

        /*========================================================================*/
        private bool DoValidate(string sqlStat)
        /*========================================================================*/
        {
            bool valid = true;

            // Keyword checking is skipped when allowUpdates is true, or when the text contains the
            // marker "--sb--" anywhere, for example in a SQL comment.
            bool allowQuery = allowUpdates;
            if(!allowQuery)
            {
                allowQuery = sqlStat.Contains("--sb--");
            }

            if(!allowQuery)
            {
                // Upper-casing makes the check case-insensitive. It is a plain substring test, so
                // "select createdate from t" is refused because it contains "CREATE". Only the
                // first match shows the message, because the loop breaks.
                sqlStat = sqlStat.ToUpper();
                string[] forbidden = { "EXEC", "DROP", "ALTER", "INSERT", "UPDATE", "SP_", "DELETE", "TRUNCATE", "CREATE", "MERGE", "GRANT" };

                foreach(string s in forbidden)
                {
                    if(sqlStat.Contains(s))
                    {
                        valid = false;
                        OF.InfoBox(this.Text, "Deze query kan niet uitgevoerd worden omdat het niet-toegestane commando's bevat.");
                        break;
                    }
                }
            }

            return valid;
        }
        /*========================================================================*/

        bool allowUpdates = false;

        /*========================================================================*/
        private void psbExecute_Click(object sender, EventArgs e)
        /*========================================================================*/
        {
            // The whole text and the selection are both read here. Validation below always checks
            // the whole text, so a forbidden word anywhere in the editor also blocks running a
            // harmless selected part.
            string sqlStat = mleSql.Text.Trim();
            string executeSql = mleSql.SelectedText.Trim();

            if(DoValidate(sqlStat))
            {
                // The rows, the table columns and the grid columns are all cleared before the
                // query runs, so no column from the previous result remains. If validation passes
                // on empty text, this still clears the grid, and nothing is then run.
                MainDataTable.Rows.Clear();
                MainDataTable.Columns.Clear();
                gridView1.Columns.Clear();
                if(sqlStat.Length > 0)
                {
                    // When text is selected, only the selection is sent to the database. Otherwise
                    // the whole trimmed text is sent.
                    if(executeSql.Length > 0) //done this way so that only a part of the query can be executed!
                    {
                        sqlStat = executeSql;
                    }

                    System.Data.SqlClient.SqlDataAdapter adap = LibClass.Instance.SqlAdap(sqlStat);
                    // MissingSchemaAction.Add lets Fill create the columns that the new query
                    // returns in the table that was just emptied.
                    adap.MissingSchemaAction = System.Data.MissingSchemaAction.Add;
                    try
                    {
                        using(new HourGlass())
                        {
                            // The HourGlass is disposed when the using block ends, even when Fill
                            // throws, so the busy cursor lasts only for the query.
                            adap.Fill(MainDataSet, grdMain.DataMember);
                        }
                    }
                    catch(Exception exc)
                    {
                        // The database error is only shown, and the steps below still run. The
                        // grid is then rebuilt from whatever the table holds, which may be no
                        // columns at all.
                        OF.InfoBox(this.Text, exc.Message);
                    }
                    // The grid columns are made from the table's current columns and then sized to
                    // their contents.
                    gridView1.PopulateColumns(MainDataTable);
                    gridView1.BestFitColumns();
                }
            }
        }
        /*========================================================================*/

        /*========================================================================*/
        private void psbGridToExcel_Click(object sender, EventArgs e)
        /*========================================================================*/
        {
            // Export is offered only after a run has produced grid columns. A result with columns
            // but no rows still exports.
            if(gridView1.Columns.Count > 0)
            {
                grdMain.OurExportToExcel(true, "sql query.xlsx", false, "Gegevens opslaan als Excel-bestand");
            }
        }

        private void mleSql_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 in the editor goes through the execute button's own Click handler, so validation
            // and the selection rule apply in the same way.
            if(e.KeyCode == Keys.F5)
            {
                psbExecute.PerformClick();
            }
        }
    }
    /*========================================================================*/
    #endregion
}
