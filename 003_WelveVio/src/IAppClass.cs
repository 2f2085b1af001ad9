namespace WelveVio
{
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Data;
    using System.Data.SqlClient;
    using System.Threading.Tasks;

    /// <summary>
    /// Application-wide context shared by forms: paths, user, licence flags, grid defaults and SQL
    /// helpers.
    /// </summary>
    public interface IAppClass
    {
        string AppName { get; }
        string AppPath { get; }
        /// <summary>
        /// The overload with a name picks one object by key; the one without a name uses only the
        /// type to pick it.
        /// </summary>
        T AppRootGet<T>();
        T AppRootGet<T>(string name);
        string AppVersion { get; }
        bool AllowTextEditSpinning { get; }

        /// <summary>
        /// Form (hoofd) Waar applicatie informatie op word getoond zoals report/status report/user
        /// </summary>
        FormShell FormAppShellInstance { get; }

        /// <summary>
        /// Huidige database
        /// </summary>
        string DataBase { get; }

        /// <summary>
        /// Help bestand
        /// </summary>
        string HelpFile { get; }

        /// <summary>
        /// Ini file 
        /// </summary>
        IniFile IniFile { get; }

        /// <summary>
        /// Licentie design information
        /// </summary>
        bool LicDesign { get; }

        /// <summary>
        /// Licentie - dataset Readonly because of sql string
        /// </summary>
        bool LicReadOnly { get; }

        /// <summary>
        /// Lets callers branch on the developer machine without reading settings themselves.
        /// </summary>
        bool RunningOnDevPC { get; }

        /// <summary>
        /// Grid indicator 
        /// </summary>
        bool GridIndicator { get; set; }

        /// <summary>
        /// Horizontal lines in grids
        /// </summary>
        bool GridHorzLines { get; set; }

        /// <summary>
        /// Grid colored rows
        /// </summary>
        bool GridRowColours { get; set; }

        /// <summary>
        /// Set grid file sort order
        /// </summary>
        CtrlFiles.CtrlFilesSortOrder FilesSortOrder { get; set; }

        /// <summary>
        /// Asynchronous; callers must await it before reading the user permission table.
        /// </summary>
        Task<DataTable> GetTableUserperm();

        /// <summary>
        /// Sql waar te gebruiken sql server adress
        /// </summary>
        string SqlConnectionString { get; }

        string ReportPath { get; }

        /// <summary>
        /// Temp directory
        /// </summary>
        string TempPath { get; }

        /// <summary>
        /// Temp directory user
        /// </summary>
        string TempPathUser { get; }

        /// <summary>
        /// Update directory
        /// </summary>
        string UpdatePath { get; }

        /// <summary>
        /// Access level of the logged-in user, kept apart from UserId.
        /// </summary>
        int UserLevelId { get; }

        /// <summary>
        /// Current login user (from loginform)
        /// </summary>
        int UserId { get; }

        /// <summary>
        /// These build ADO.NET objects from raw command text. Callers own the returned command or
        /// adapter and must dispose it.
        /// </summary>
        SqlCommand SqlCmd(string cmdText);
        SqlDataAdapter SqlAdap(string cmdText);

        /// <summary>
        /// Sql exec statement (directly executed without returning a result)
        /// </summary>
        int SqlExecute(string stat);

        /// <summary>
        /// Execute Sql and return datatable
        /// </summary>
        DataTable SqlExecuteDataTable(string stat);

        /// <summary>
        /// Huidige sql server
        /// </summary>
        string ServerName { get; }

        /// <summary>
        /// Applies the GridIndicator, GridHorzLines and GridRowColours settings to a single view.
        /// </summary>
        void SetGridDefaults(GridView gridView);
        /// <summary>
        /// Runs the SQL statement and binds the result to the grid.
        /// </summary>
        void FillGrid(GridControl grid, string sqlStat);
        string SkinName { get; set; }

        /// <summary>
        /// Statusbar text plaatsen
        /// </summary>
        void SetStatusbarText(string text);

        /// <summary>
        /// Returns the id for a new record described by the given statement.
        /// </summary>
        int GetNewRecordId(SqlStat sqlStat);
    }
}
