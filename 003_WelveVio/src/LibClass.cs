/*
 * Provides a shared LibClass through Instance that forwards settings, paths, user data and SQL
 * helpers to an IAppClass supplied through the write-only AppClass property. Until AppClass is
 * set, the guarded getters return fixed fallbacks and the setters and void calls do nothing.
 * AppRootGet, by contrast, calls straight through and therefore requires AppClass. The constructor
 * records its creation time and tries to load the Aspose.Words license, showing a message instead
 * of throwing on failure. Because instance is initialised in a static field, that constructor runs
 * when the type is first used.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SoltaZa;
using Aspose.Words;
using DevExpress.XtraEditors;

namespace WelveVio
{
    public class LibClass : IAppClass
    {
        // Default instance logic - it's actually possible that more than 1 instance will be created, even though it's Singleton...
        private static LibClass instance = new LibClass();

        // General private members
        private IAppClass appClass;
        /// <summary>
        /// Set once in the constructor and exposed as text by InstancedWhen, formatted with the
        /// current culture.
        /// </summary>
        private DateTime instancedWhen;
        
        // Constructor
        public LibClass()
        {
            instancedWhen = DateTime.Now;

            // Aspose license
            try
            {
                License license = new License();
                license.SetLicense("Aspose.Words.lic");
            }
            catch (Exception ex)
            {
                // The failure is shown to the user and swallowed, so construction still completes.
                OF.InfoBox("WelveVio", "Probleem met initialisatie van Aspose.Words: " + ex.Message);
            }
        }

        // Public properties
        public static LibClass Instance => instance;

        #region Public properties

        /// <summary>
        /// Write-only, and it must be set before the forwarding members return real values. Setting
        /// it again redirects all later calls to the new target.
        /// </summary>
        public IAppClass AppClass { set => appClass = value; }

        /// <summary>
        /// No null check here or in the named overload, so calling before AppClass is set throws
        /// NullReferenceException.
        /// </summary>
        public T AppRootGet<T>()
        {
            return appClass.AppRootGet<T>();
        }

        public T AppRootGet<T>(string name)
        {
            return appClass.AppRootGet<T>(name);
        }

        /// <summary>
        /// Returns an empty string when no app class is set; the string getters below follow the
        /// same pattern.
        /// </summary>
        public string SqlConnectionString
        {
            get
            {
                var value = "";
                if (appClass != null) { value = appClass.SqlConnectionString; }
                return value;
            }
        }

        public string InstancedWhen => instancedWhen.ToString();

        public string AppPath
        {
            get
            {
                var value = "";
                if (appClass != null) { value = appClass.AppPath; }
                return value;
            }
        }

        public string AppVersion
        {
            get
            {
                var value = "";
                if (appClass != null) { value = appClass.AppVersion; }
                return value;
            }
        }

        public string AppName
        {
            get
            {
                string value = "";
                if (appClass != null) { value = appClass.AppName; }
                return value;
            }
        }

        public string ServerName
        {
            get
            {
                string value = "";
                if (appClass != null) { value = appClass.ServerName; }
                return value;
            }
        }

        public string DataBase
        {
            get
            {
                string value = "";
                if (appClass != null) { value = appClass.DataBase; }
                return value;
            }
        }

        public string ReportPath
        {
            get
            {
                string value = "";
                if (appClass != null) { value = appClass.ReportPath; }
                return value;
            }
        }

        public string HelpFile
        {
            get
            {
                string value = "";
                if (appClass != null) { value = appClass.HelpFile; }
                return value;
            }
        }

        public string TempPath
        {
            get
            {
                string value = "";
                if (appClass != null) { value = appClass.TempPath; }
                return value;
            }
        }

        public string TempPathUser
        {
            get
            {
                string value = "";
                if (appClass != null) { value = appClass.TempPathUser; }
                return value;
            }
        }

        public string UpdatePath
        {
            get
            {
                string value = "";
                if (appClass != null) { value = appClass.UpdatePath; }
                return value;
            }
        }

        public IniFile IniFile
        {
            get
            {
                IniFile value = null;
                if (appClass != null) { value = appClass.IniFile; }
                return value;
            }
        }

        /// <summary>
        /// Returns null without awaiting anything when no app class is set.
        /// </summary>
        public async Task<DataTable> GetTableUserperm()
        {
            DataTable value = null;
            if (appClass != null) { value = await appClass.GetTableUserperm(); }
            return value;
        }

        /// <summary>
        /// Returns null without an app class; FormUpdate_Load reads its Icon, so AppClass must be
        /// set before that form loads.
        /// </summary>
        public FormShell FormAppShellInstance
        {
            get
            {
                FormShell value = null;
                if (appClass != null) { value = appClass.FormAppShellInstance; }
                return value;
            }
        }

        /// <summary>
        /// Falls back to -1 when no app class is set, as does UserId.
        /// </summary>
        public int UserLevelId
        {
            get
            {
                int value = -1;
                if (appClass != null) { value = appClass.UserLevelId; }
                return value;
            }
        }

        public int UserId
        {
            get
            {
                int value = -1;
                if (appClass != null) { value = appClass.UserId; }
                return value;
            }
        }

        /// <summary>
        /// Both license flags fall back to false when no app class is set.
        /// </summary>
        public bool LicDesign
        {
            get
            {
                bool value = false;
                if (appClass != null) { value = appClass.LicDesign; }
                return value;
            }
        }

        public bool LicReadOnly
        {
            get
            {
                bool value = false;
                if (appClass != null) { value = appClass.LicReadOnly; }
                return value;
            }
        }

        /// <summary>
        /// Unlike the license flags, this flag, RunningOnDevPC and the three grid flags fall back
        /// to true when no app class is set.
        /// </summary>
        public bool AllowTextEditSpinning
        {
            get
            {
                bool value = true;
                if (appClass != null) { value = appClass.AllowTextEditSpinning; }
                return value;
            }
        }

        
        public bool RunningOnDevPC
        {
            get
            {
                bool value = true;
                if (appClass != null) { value = appClass.RunningOnDevPC; }
                return value;
            }
        }
        
        #endregion

        
        /// <summary>
        /// Falls back to -1 when no app class is set.
        /// </summary>
        public int GetNewRecordId(SqlStat sqlStat)
        {
            int value = -1;
            if (appClass != null) { value = appClass.GetNewRecordId(sqlStat); }
            return value;
        }

        /// <summary>
        /// Returns null without an app class; FormUpdate.UpdateFileToBlob uses the result's
        /// Connection directly, so it relies on AppClass being set.
        /// </summary>
        public SqlCommand SqlCmd(string cmdText)
        {
            SqlCommand value = null;
            if (appClass != null) { value = appClass.SqlCmd(cmdText); }
            return value;
        }

        public SqlDataAdapter SqlAdap(string cmdText)
        {
            SqlDataAdapter value = null;
            if (appClass != null) { value = appClass.SqlAdap(cmdText); }
            return value;
        }


        /// <summary>
        /// Returns 0 without an app class, and the statement is not run.
        /// </summary>
        public int SqlExecute(string stat)
        {
            int value = 0;
            if (appClass != null) { value = appClass.SqlExecute(stat); }
            return value;
        }

        public DataTable SqlExecuteDataTable(string stat)
        {
            DataTable value = null;
            if (appClass != null) { value = appClass.SqlExecuteDataTable(stat); }
            return value;
        }

        /// <summary>
        /// This and the other void helpers do nothing when no app class is set.
        /// </summary>
        public void SetGridDefaults(GridView gridView)
        {
            if (appClass != null) { appClass.SetGridDefaults(gridView); }
        }

        public void FillGrid(GridControl grid, string sqlStat)
        {
            if (appClass != null) { appClass.FillGrid(grid, sqlStat); }
        }

        public void SetStatusbarText(string text)
        {
            if (appClass != null) { appClass.SetStatusbarText(text); }
        }

        /// <summary>
        /// The settable properties forward in both directions. A value set before AppClass is
        /// assigned is dropped, and the getter then returns the fallback.
        /// </summary>
        public string SkinName
        {
            get
            {
                string value = "";
                if (appClass != null) { value = appClass.SkinName; }
                return value;
            }
            set
            {
                if (appClass != null) { appClass.SkinName = value; }
            }
        }

        public bool GridHorzLines
        {
            get
            {
                bool value = true;
                if (appClass != null) { value = appClass.GridHorzLines; }
                return value;
            }
            set
            {
                if (appClass != null) { appClass.GridHorzLines = value; }
            }
        }

        public bool GridIndicator
        {
            get
            {
                bool value = true;
                if (appClass != null) { value = appClass.GridIndicator; }
                return value;
            }
            set
            {
                if (appClass != null) { appClass.GridIndicator = value; }
            }
        }

        public bool GridRowColours
        {
            get
            {
                bool value = true;
                if (appClass != null) { value = appClass.GridRowColours; }
                return value;
            }
            set
            {
                if (appClass != null) { appClass.GridRowColours = value; }
            }
        }

        /// <summary>
        /// Falls back to NameAsc when no app class is set.
        /// </summary>
        public CtrlFiles.CtrlFilesSortOrder FilesSortOrder
        {
            get
            {
                CtrlFiles.CtrlFilesSortOrder value = CtrlFiles.CtrlFilesSortOrder.NameAsc;
                if (appClass != null) { value = appClass.FilesSortOrder; }
                return value;
            }
            set
            {
                if (appClass != null) { appClass.FilesSortOrder = value; }
            }
        }
    }
}
