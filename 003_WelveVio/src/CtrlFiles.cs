/*
 * Builds a grid of the files found, recursively, under one folder or under several registered
 * folders. The constructor creates the single "files" table, and Fill relies on its column order.
 * Fill empties that table, adds one row per file on disk and binds a freshly sorted DataView to
 * the grid. A double click passes the focused row's full path to OF.LaunchFile, and the rename and
 * delete buttons use the same path. The rename, delete and folder buttons call Fill again, so
 * settings such as IsMultiPath, SortOrder and the captions take effect only at the next Fill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace WelveVio
{
    /// <summary>
    /// Lists the files in a record's folder, or, with IsMultiPath, in the folders added with
    /// AddMultiPath (one per record, with its name and code). In single mode the folder comes from
    /// the form it sits on (IMapSupport: Map_BasePath + Map_Name), and psbMapEdit picks another.
    /// The rows live in DataSet table "files"; a double click opens the file.
    /// </summary>
    public class CtrlFiles : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Read by Fill. LastWriteTimeDescending puts the newest file first, and any other value
        /// sorts by file name ascending.
        /// </summary>
        public enum CtrlFilesSortOrder
        {
            NameAsc,
            LastWriteTimeDescending
        }

        /// <summary>
        /// Name and Code are copied into every row found under Path. In single mode both are empty
        /// strings.
        /// </summary>
        private class MultiPath
        {
            public string Path;
            public string Name;
            public string Code;
        }

        /// <summary>
        /// AddMultiPath appends here, and Fill reads the list only when IsMultiPath is set. Nothing
        /// in this control removes entries, so adding the same folder twice lists its files twice.
        /// </summary>
        private readonly List<MultiPath> multiPaths = new List<MultiPath>();
        private readonly DataTable files;
        private OurXtraGrid grdFiles;
        private GridView grvFiles;
        private GridColumn colName;
        private GridColumn colCode;
        private GridColumn colFile;
        private GridColumn colFolder;
        private GridColumn colLastWrite;
        private GridColumn colSize;
        private FlowLayoutPanel pnlButtons;
        public OurButton psbRename;
        public OurButton psbDelete;
        public OurButton psbMapEdit;

        public CtrlFiles()
        {
            InitializeComponent();
            // Columns are added in exactly the order Fill passes values to Rows.Add. A new column
            // must be inserted at the matching position there too.
            DataSet = new DataSet("files");
            files = DataSet.Tables.Add("files");
            files.Columns.Add("naam", typeof(string));
            files.Columns.Add("code", typeof(string));
            files.Columns.Add("bestand", typeof(string));
            files.Columns.Add("map", typeof(string));
            files.Columns.Add("gewijzigd", typeof(DateTime));
            files.Columns.Add("grootte", typeof(long));
            files.Columns.Add("pad", typeof(string));
            // The starting order comes from the shared library setting. A screen may change
            // SortOrder before calling Fill.
            SortOrder = LibClass.Instance.FilesSortOrder;
        }

        public DataSet DataSet { get; private set; }

        public GridView CurrentView
        {
            get { return grvFiles; }
        }

        public CtrlFilesSortOrder SortOrder { get; set; }
        /// <summary>
        /// Folder groups with more files than this start collapsed (-1: never); kept for the
        /// grouped view.
        /// </summary>
        public int CollapseThreshold { get; set; } = -1;
        public bool CollapseExceptMain { get; set; }
        public bool FolderNamesBasedOnDatabaseKey { get; set; }
        /// <summary>
        /// Shows folders relative to the listed folder instead of as full paths.
        /// </summary>
        public bool HideBasePath { get; set; } = true;
        /// <summary>
        /// Chooses where Fill takes its folders from, and whether the name and code columns are
        /// shown.
        /// </summary>
        public bool IsMultiPath { get; set; }
        /// <summary>
        /// Longest folder text shown, in characters, cut at the front (-1: no limit).
        /// </summary>
        public int MaxPathDisplayWidth { get; set; } = -1;
        public bool ShowAutoFilterRow { get; set; }
        public string ColumnCaptionName { get; set; } = "";
        public string ColumnCaptionCode { get; set; } = "";

        public int MultiPathCount
        {
            get { return multiPaths.Count; }
        }

        /// <summary>
        /// Nothing is checked or read here; the folder is scanned at the next Fill.
        /// </summary>
        public void AddMultiPath(string path, string name, string code)
        {
            multiPaths.Add(new MultiPath() { Path = path, Name = name, Code = code });
        }

        /// <summary>
        /// Reads the folders again and shows their files, sorted by SortOrder.
        /// </summary>
        public void Fill()
        {
            // Cleared first, so that calling Fill again does not duplicate rows.
            files.Clear();
            List<MultiPath> paths = new List<MultiPath>();
            if (IsMultiPath)
            {
                paths.AddRange(multiPaths);
            }
            else
            {
                // FindForm gives null before the control sits on a form, and the cast gives null
                // on a form without IMapSupport. In either case, and with a blank Map_Name, the
                // list stays empty.
                IMapSupport map = FindForm() as IMapSupport;
                if (map != null && !string.IsNullOrWhiteSpace(map.Map_Name))
                {
                    paths.Add(new MultiPath() { Path = System.IO.Path.Combine(map.Map_BasePath, map.Map_Name), Name = "", Code = "" });
                }
            }

            foreach (MultiPath mp in paths)
            {
                // A folder that does not exist yet yields no rows instead of an error.
                if (!Directory.Exists(mp.Path))
                {
                    continue;
                }
                foreach (string file in Directory.GetFiles(mp.Path, "*", SearchOption.AllDirectories))
                {
                    FileInfo fi = new FileInfo(file);
                    // Example: with Path "C:\Data\Rec\" the trimmed base is 11 characters long, so
                    // a file in "C:\Data\Rec\Sub\A" shows "Sub\A". A file directly in the base
                    // folder shows an empty folder text.
                    string folder = HideBasePath ? fi.DirectoryName.Substring(mp.Path.TrimEnd('\\', '/').Length).TrimStart('\\', '/') : fi.DirectoryName;
                    if (MaxPathDisplayWidth > 0 && folder.Length > MaxPathDisplayWidth)
                    {
                        // Example: with a width of 5, "Sub\Deep" (8 characters) becomes
                        // "...\Deep". The three dots are not counted in the width.
                        folder = "..." + folder.Substring(folder.Length - MaxPathDisplayWidth);
                    }
                    // The values follow the column order set in the constructor. pad keeps the
                    // full path for the buttons, whatever the folder text was shortened to.
                    files.Rows.Add(mp.Name, mp.Code, fi.Name, folder, fi.LastWriteTime, fi.Length, fi.FullName);
                }
            }
            // Marks all rows Unchanged, so the DataSet reports no pending changes to callers that
            // read it.
            files.AcceptChanges();

            string sort = SortOrder == CtrlFilesSortOrder.LastWriteTimeDescending ? "gewijzigd DESC" : "bestand ASC";
            colName.Visible = IsMultiPath;
            colCode.Visible = IsMultiPath;
            colName.Caption = ColumnCaptionName;
            colCode.Caption = ColumnCaptionCode;
            grvFiles.OptionsView.ShowAutoFilterRow = ShowAutoFilterRow;
            // A new DataView is bound on every Fill, so the sort chosen above is always applied.
            grdFiles.DataSource = new DataView(files, "", sort, DataViewRowState.CurrentRows);
        }

        /// <summary>
        /// Returns null when the grid has no focused data row, for example when it is empty. Each
        /// caller then does nothing.
        /// </summary>
        private string FocusedFile()
        {
            DataRow row = grvFiles.GetFocusedDataRow();
            return row == null ? null : (string)row["pad"];
        }

        private void grvFiles_DoubleClick(object sender, EventArgs e)
        {
            string file = FocusedFile();
            if (file != null)
            {
                OF.LaunchFile(file);
            }
        }

        private void psbDelete_Click(object sender, EventArgs e)
        {
            string file = FocusedFile();
            // Nothing is deleted when no row is focused or when OF.YesNoBox returns false.
            if (file == null || !OF.YesNoBox(psbDelete.Text, Path.GetFileName(file) + "?", false))
            {
                return;
            }
            try
            {
                // On failure the message is reported, and Fill still runs, so the grid shows what
                // is really on disk.
                File.Delete(file);
            }
            catch (Exception ex)
            {
                OF.ErrorBox(psbDelete.Text, WelveVioStrings.CtrlFiles_FoutBijVerwijderenBestand + "\n" + ex.Message);
            }
            Fill();
        }

        private void psbRename_Click(object sender, EventArgs e)
        {
            string file = FocusedFile();
            if (file == null)
            {
                return;
            }
            using (FormFileRename frm = new FormFileRename())
            {
                // Example: "C:\D\a.pdf" gives the folder "C:\D", the name "a" and the extension
                // "pdf" without its dot.
                frm.filePath = Path.GetDirectoryName(file);
                frm.fileName = Path.GetFileNameWithoutExtension(file);
                frm.fileExt = Path.GetExtension(file).TrimStart('.');
                frm.ShowDialog(FindForm());
                if (frm.IsRenamed)
                {
                    Fill();
                }
            }
        }

        private void psbMapEdit_Click(object sender, EventArgs e)
        {
            // Without a form that implements IMapSupport there is no folder to change, and the
            // button does nothing.
            IMapSupport map = FindForm() as IMapSupport;
            if (map == null)
            {
                return;
            }
            using (FormFolder frm = new FormFolder())
            {
                frm.BasePath = map.Map_BasePath;
                frm.SelectedFolder = map.Map_Name;
                frm.SuggestedName = map.Map_SuggestedName;
                frm.ShowDialog(FindForm());
                // OK commits the chosen folder; closing leaves SelectedFolder as it was.
                if (frm.SelectedFolder != map.Map_Name)
                {
                    // The comparison is an exact string comparison, so a change only in letter
                    // case also counts as a change and triggers a refill.
                    map.Map_Name = frm.SelectedFolder;
                    Fill();
                }
            }
        }

        private GridColumn NewColumn(string fieldName, string caption, int index)
        {
            GridColumn col = new GridColumn();
            col.FieldName = fieldName;
            col.Caption = caption;
            col.Visible = true;
            col.VisibleIndex = index;
            return col;
        }

        private OurButton NewButton(string name, string text, EventHandler click)
        {
            OurButton psb = new OurButton();
            psb.Name = name;
            psb.Text = text;
            psb.Click += click;
            return psb;
        }

        /// <summary>
        /// The grid is added before the button panel because WinForms docks the last-added control
        /// first. The panel then takes the top strip, and the grid fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdFiles = new OurXtraGrid();
            this.grvFiles = new GridView();
            this.pnlButtons = new FlowLayoutPanel();
            this.colName = NewColumn("naam", "", 0);
            this.colCode = NewColumn("code", "", 1);
            this.colFile = NewColumn("bestand", "Bestand", 2);
            this.colFolder = NewColumn("map", "Map", 3);
            this.colLastWrite = NewColumn("gewijzigd", "Gewijzigd", 4);
            this.colSize = NewColumn("grootte", "Grootte", 5);
            this.psbMapEdit = NewButton("psbMapEdit", "Map wijzigen", this.psbMapEdit_Click);
            this.psbRename = NewButton("psbRename", "Hernoemen", this.psbRename_Click);
            this.psbDelete = NewButton("psbDelete", "Verwijderen", this.psbDelete_Click);
            this.SuspendLayout();
            // psbMapEdit is enabled by the screen for users who may edit the folder.
            this.psbMapEdit.Enabled = false;
            this.pnlButtons.Dock = DockStyle.Top;
            this.pnlButtons.Height = 28;
            this.pnlButtons.Controls.Add(this.psbMapEdit);
            this.pnlButtons.Controls.Add(this.psbRename);
            this.pnlButtons.Controls.Add(this.psbDelete);
            this.grdFiles.Dock = DockStyle.Fill;
            this.grdFiles.MainView = this.grvFiles;
            this.grdFiles.Name = "grdFiles";
            this.grdFiles.ViewCollection.AddRange(new BaseView[] { this.grvFiles });
            this.grvFiles.GridControl = this.grdFiles;
            this.grvFiles.Columns.AddRange(new GridColumn[] { this.colName, this.colCode, this.colFile, this.colFolder, this.colLastWrite, this.colSize });
            this.grvFiles.OptionsBehavior.Editable = false;
            this.grvFiles.OptionsSelection.MultiSelect = true;
            this.grvFiles.DoubleClick += new EventHandler(this.grvFiles_DoubleClick);
            this.Controls.Add(this.grdFiles);
            this.Controls.Add(this.pnlButtons);
            this.Name = "CtrlFiles";
            this.Size = new System.Drawing.Size(500, 300);
            this.ResumeLayout(false);
        }
    }
}
