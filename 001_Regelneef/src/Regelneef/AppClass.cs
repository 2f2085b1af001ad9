/*
 * Holds the single application-wide object that the rest of the program reads settings, license
 * flags, user permissions, file paths and grid styling from. The constructor registers the
 * instance with LibClass, reads the ini file next to the executable and loads AppSettings.
 * UserSet_Initialise must then run for the logged-in user before user-based values mean anything.
 * Most permission, path, font and image members are built on first read and cached in private
 * fields for the rest of the session. SetGridDefaults applies one shared setup to DevExpress grid
 * views and attaches the static handlers that trim menus and filter lists, draw empty grids and
 * report row counts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using RegelneefShared;
using WelveVio;
using static WelveVio.CtrlFiles;
using SoltaZa;
using GridColumn = DevExpress.XtraGrid.Columns.GridColumn;

namespace Regelneef
{
    /// <summary>
    /// Implements IAppClass on top of AppClassBase; the private constructor and the static instance
    /// field make every caller share one object.
    /// </summary>
    public class AppClass : AppClassBase, IAppClass
    {
        /// <summary>
        /// Created by the static field initializer the first time the type is used, so the
        /// constructor, including its ini and settings reads, runs once per process.
        /// </summary>
        private static readonly AppClass instance = new AppClass();
        /// <summary>
        /// Set only in the constructor and left null when AppSettings throws; AppSet, AppSettings,
        /// LicReadOnly, LicSms and LicUsers all dereference it.
        /// </summary>
        private AppSettings? appSettings;
        /// <summary>
        /// Null until UserSet_Initialise runs, so UserPreferences returns null and
        /// SaveUserPreferences does nothing before then.
        /// </summary>
        private UserSettings? userSettings;

        public AppLists AppLists { get; set; }
        /// <summary>
        /// Starts as an empty UserModel from the constructor and is replaced by the loaded model in
        /// UserSet_Initialise; the skin, grid, user id and branch properties all read through it.
        /// </summary>
        public UserModel UserSet { get; set; }

        /// <summary>
        /// Dereferences appSettings directly, so it throws NullReferenceException if settings
        /// failed to load in the constructor.
        /// </summary>
        public SettingsModel AppSet => appSettings.Settings;

        public UserPreferences? UserPreferences => userSettings?.Preferences;

        /// <summary>
        /// Does nothing until UserSet_Initialise has created userSettings.
        /// </summary>
        public async Task SaveUserPreferences()
        {
            if (userSettings != null) await userSettings.SavePreferences();
        }

        /// <summary>
        /// Numeric layout ids; the values 4, 5 and 19 are not defined here. imageComboBoxActie
        /// reuses some of these constants as plain numbers for item values and image indexes.
        /// </summary>
        public const int baselayout_Urenbrief = 1;
        public const int baselayout_Afmeldingauto = 2;
        public const int baselayout_Acquisitierapport = 3;
        public const int baselayout_Aanvraag = 6;
        public const int baselayout_CV = 7;
        public const int baselayout_SMSRapport = 8;
        public const int baselayout_Actielijst = 9;

        public const int baselayout_UzkAlgemeen    = 10;
        public const int baselayout_UzkPlaatsing   = 11;
        public const int baselayout_KlantAlgemeen  = 12;
        public const int baselayout_UzkAuto        = 13;
        public const int baselayout_UzkAccom       = 14;
        public const int baselayout_Uitleen        = 15;
        public const int baselayout_UzkGoed        = 16;
        public const int baselayout_UzkAbsent      = 17;
        public const int baselayout_UzkPlaatsingWeek = 18;
        
        public const int baselayout_ManDagenUitleen   = 20;
        public const int baselayout_FinDoc            = 21;
        public const int baselayout_ManDagenBemiddel  = 22;

        public const int autorijder_Bestuurder = 1;
        public const int autorijder_Meerijder = 2;

        /// <summary>
        /// Placeholders that MergeBasePathWithFiliaalAndUserName replaces in configured base paths:
        /// the first with a branch's trimmed fi_path, the second with WinUserName.
        /// </summary>
        public const string filepath_FiliaalMarker = "{FILIAAL}";
        public const string filepath_WinUserMarker = "{WINUSER}";
        public bool PreventReadOnlyDocuments { get; set; } = true;
        public List<string> WabTemplatesToMonitor { get; set; } = new List<string>();

        public const string counter_BaseKey_Persnr = "UZK_ADM";
        public const string counter_BaseKey_Debnr = "DEBNR_ADM";

        /// <summary>
        /// Read only by HelpFile, where false selects the alternate help suffix.
        /// </summary>
        private bool isMainRelease = true;
        private string tempPathUser = "";
        private string serviceUrl = "";

        private IniFile iniFile;
        private string appPath;
        /// <summary>
        /// Cached permission table; GetTableUserperm rebuilds it while it is null or has no rows.
        /// </summary>
        private DataTable tableUserperm = null;
        /// <summary>
        /// Filled once by CheckFontcollection; the two font properties read it by position.
        /// </summary>
        private readonly PrivateFontCollection fontCollection = new PrivateFontCollection();
        private FiliaalRechten filRechten;
        private UserPermItem upiUzkAutoBS;
        private UserPermItem upiUzkAutoMR;
        private UserPermItem upiUzkAutoAlg;
        /// <summary>
        /// Tri-state cache for LicSign, where null means the answer is not known yet.
        /// </summary>
        private bool? licSign = null;
        private RegelArchiefPerms? regelArchiefPerms_Uzk;
        private RegelArchiefPerms? regelArchiefPerms_Klant;
        private RegelArchiefPerms? regelArchiefPerms_Auto;
        private RegelArchiefPerms? regelArchiefPerms_Accom;
        private RegelArchiefPerms? regelArchiefPerms_Bemiddel;
        private RegelArchiefPerms? regelArchiefPerms_Uitleen;
        private RegelArchiefPerms? regelArchiefPerms_Goed;
        private RegelArchiefPerms? regelArchiefPerms_CAO;
        private RegelArchiefPerms? regelArchiefPerms_Filiaal;
        private bool proxyIsChecked = false;
        private bool proxyIsActive = false;
        /// <summary>
        /// Holds the cached result of the ini comparison in RunningOnDevPC.
        /// </summary>
        private bool? runningOnDevPC = null;
        private IdListInfo idListUzkNiveau = null;
        private string winUserName = "";
        /// <summary>
        /// -1 means no default group has been found yet; GetDefaultKlantGroepFin keeps querying
        /// while it stays -1.
        /// </summary>
        private int defaultKlantGroepFin = -1;
        private bool? isEnglish = null;
        private SvgImageCollection svgCollection;

        /// <summary>
        /// Sets LibClass.Instance.AppClass before anything else, then reads the ini file next to
        /// the executable. A blank or missing ServiceUrl entry falls back to a fixed service
        /// address.
        /// </summary>
        private AppClass(): base()
        {
            LibClass.Instance.AppClass = this;
            appPath = OF.AddSlash(Application.StartupPath);
            // The ini file is expected next to the executable.
            string path = Path.Combine(OF.ExtractPath(Application.ExecutablePath), "regelneef.ini");
            iniFile = new IniFile(path);
            this.serviceUrl = IniFile.ReadString("Settings", "ServiceUrl");
            if (this.serviceUrl.IsNullOrWhiteSpace()) this.serviceUrl = "https://services.vendor.example";
            filRechten = new FiliaalRechten();
            AppLists = new AppLists();
            UserSet = new UserModel();

            // A failure loading AppSettings is fatal. Outside the designer the message, inner
            // message and stack trace are shown, then the application is told to exit. The
            // instance is still created, with appSettings left null.
            try
            {
                this.appSettings = new AppSettings();
            }
            catch (Exception ex)
            {
                // Skips the dialog when the forms designer creates the type.
                if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
                {
                    OF.ErrorBox(RegelneefStrings.AppClass_RegelneefConnectie,
                        $"{RegelneefStrings.AppClass_VolgendProbleemOpgetreden}\n\n{ex.Message}\r\n{ex.InnerException?.Message}\r\n{ex.StackTrace}");
                }

                // DoEvents then processes the pending window messages so the exit request is
                // handled.
                Application.Exit();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Thin wrappers over AppRoot.Get, so code that holds only IAppClass can resolve services,
        /// optionally by name.
        /// </summary>
        public T AppRootGet<T>()
        {
            return AppRoot.Get<T>();
        }
        
        public T AppRootGet<T>(string name)
        {
            return AppRoot.Get<T>(name);
        }
        
        /// <summary>
        /// Must run after login and before user-based members are read. It loads settings for
        /// userId and swaps UserSet to the loaded model; until it completes, UserSet is the blank
        /// model from the constructor.
        /// </summary>
        public async Task UserSet_Initialise(int userId)
        {
            userSettings = new UserSettings();
            await userSettings.Init(userId);
            UserSet = userSettings.Model;
        }

        public static AppClass Instance
        {
            get { return AppClass.instance; }
        }

        /// <summary>
        /// Reads and writes the global AppSet flag; RegelConnectEnabledForUser adds the user's own
        /// permission on top of it.
        /// </summary>
        public bool RegelConnectEnabled
        {
            get { return this.AppSet.se_regelconnect; }
            set { this.AppSet.se_regelconnect = value; }
        }

        public bool RegelConnectEnabledForUser
        {
            // Builds a new UserPerm on every read, so the result reflects the RC_ENABLED
            // permission at that moment. Both the global setting and the user permission must be
            // true.
            get { return RegelConnectEnabled && new UserPerm().GetItem("RC_ENABLED").Enabled; }
        }

        public string AppVersion
        {
            get
            {
                // Reads the file version of the running executable; GetMinimalDisplayVersion
                // produces the displayed form.
                var ver = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
                return ver.FileVersion.GetMinimalDisplayVersion();
            }
        }

        public string AppName
        {
            get { return "Regelneef"; }
        }

        public string SkinName
        {
            get
            {
                // An empty stored skin name falls back to a fixed default. The setter stores the
                // name in UserSet, not in AppSet.
                if (UserSet.us_skinname.Length > 0)
                    return UserSet.us_skinname;
                return "Office 2010 Blue";
            }
            set { UserSet.us_skinname = value; }
        }

        public string ServiceUrl
        {
            get { return serviceUrl; }
        }

        /// <summary>
        /// Builds the permission table from the repository list for the current user level, then
        /// serves the cached copy. An empty table counts as not built, so a level with no
        /// permissions causes a repository call on every read.
        /// </summary>
        public async Task<DataTable> GetTableUserperm()
        {
            if (tableUserperm == null || tableUserperm.Rows.Count == 0)
            {
                var permList = await AppRoot.Get<IUserLevelRepo>().GetUserLevelPermList(Instance.UserLevelId);

                // The overrides apply to user level 1 and to read-only licenses, and both can
                // apply to the same entry.
                bool doOverride = (Instance.UserLevelId == 1 || Instance.LicReadOnly);
                if (doOverride)
                {
                    foreach (UserLevelPermModel permModel in permList)
                    {
                        // Level 1 gets enabled, edit, insert and delete on every form, with
                        // up_view cleared.
                        if(Instance.UserLevelId == 1)
                        {
                            permModel.up_enabled = true;
                            permModel.up_edit = true;
                            permModel.up_insert = true;
                            permModel.up_delete = true;
                            permModel.up_view = false;
                        }
                        // Under a read-only license, every form except FORMSETTINGS and FORMUSERS
                        // loses edit, insert and delete and gets up_view. This runs after the
                        // level-1 block, so a level-1 user with a read-only license ends with
                        // up_enabled true, up_edit false and up_view true on any other form.
                        if (Instance.LicReadOnly)
                        {
                            bool setReadOnly = true;
                            if (permModel.af_code == "FORMSETTINGS" || permModel.af_code == "FORMUSERS")
                                setReadOnly = false; 
                            if(setReadOnly)
                            {
                                permModel.up_edit = false;
                                permModel.up_insert  = false;
                                permModel.up_delete = false;
                                permModel.up_view = true;
                            }
                        }
                    }
                }

                if (Instance.LicReadOnly)
                {
                    var itemActie = permList.FirstOrDefault(m => m.af_code == "FORMALGACTIE");
                    if (itemActie != null)
                        itemActie.af_insert = false;
                }

                // Projects each entry to the five up_ flags plus af_code and sorts by af_code, so
                // the resulting table has those six columns in af_code order.
                var permListSub = permList.Select(
                    m => new { up_enabled = m.up_enabled,
                               up_edit = m.up_edit,
                               up_insert = m.up_insert,
                               up_delete = m.up_delete,
                               up_view = m.up_view,
                               af_code = m.af_code })
                    .OrderBy(m => m.af_code);
                
                tableUserperm = permListSub.CopyToDataTableSB();
            }
            return tableUserperm;
        }

        /// <summary>
        /// Asks the repository for the team client list of the client code; a non-empty list means
        /// true. The answer is cached only once a client code exists: with a blank KlantCode
        /// nothing is queried, licSign stays null and false is returned, so a later call tries
        /// again.
        /// </summary>
        public async Task<bool> LicSign()
        {
            if (licSign.HasValue == false)
            {
                if (!Instance.KlantCode.IsNullOrWhiteSpace())
                {
                    ISignRequestRepo repo = AppRoot.Get<ISignRequestRepo>();
                    var list = await repo.GetLicTeamClientList(Instance.KlantCode);
                    licSign = !list.IsNullOrEmpty();
                }
            }

            return licSign.GetValueOrDefault();
        }

        /// <summary>
        /// Read once from FORMUZKAUTO_BS and kept for the session, so later permission changes are
        /// not picked up by this instance.
        /// </summary>
        public UserPermItem UpiUzkAutoBS
        {
            get
            {
                if (upiUzkAutoBS == null)
                {
                    UserPerm up = new UserPerm();
                    upiUzkAutoBS = up.GetItem("FORMUZKAUTO_BS");
                }

                return upiUzkAutoBS;
            }
        }

        /// <summary>
        /// Gathers the five archive permissions for one area on first read and caches them. Every
        /// RegelArchiefPerms_ property below follows the same pattern with its own key suffix, for
        /// example RA_DOC_KLANT for the Klant variant.
        /// </summary>
        public RegelArchiefPerms RegelArchiefPerms_Uzk
        {
            get
            {
                if (regelArchiefPerms_Uzk == null)
                {
                    UserPerm up = new UserPerm();
                    regelArchiefPerms_Uzk = new RegelArchiefPerms()
                    {
                        PermDoc = up.GetItem("RA_DOC_UZK"),
                        PermFolder = up.GetItem("RA_FOLDER_UZK"),
                        PermDragDoc = up.GetItem("RA_DOCMOVE_UZK"),
                        PermDragFolder = up.GetItem("RA_FOLDERMOVE_UZK"),
                        PermBin = up.GetItem("RA_BIN_UZK"),
                    };
                }

                return regelArchiefPerms_Uzk;
            }
        }
        /// <summary>
        /// Builds the same structure as RegelArchiefPerms_Uzk from the KLANT keys.
        /// </summary>
        public RegelArchiefPerms RegelArchiefPerms_Klant
        {
            get
            {
                if (regelArchiefPerms_Klant == null)
                {
                    UserPerm up = new UserPerm();
                    regelArchiefPerms_Klant = new RegelArchiefPerms()
                    {
                        PermDoc = up.GetItem("RA_DOC_KLANT"),
                        PermFolder = up.GetItem("RA_FOLDER_KLANT"),
                        PermDragDoc = up.GetItem("RA_DOCMOVE_KLANT"),
                        PermDragFolder = up.GetItem("RA_FOLDERMOVE_KLANT"),
                        PermBin = up.GetItem("RA_BIN_KLANT"),
                    };
                }

                return regelArchiefPerms_Klant;
            }
        }
        public RegelArchiefPerms RegelArchiefPerms_Auto
        {
            get
            {
                if (regelArchiefPerms_Auto == null)
                {
                    UserPerm up = new UserPerm();
                    regelArchiefPerms_Auto = new RegelArchiefPerms()
                    {
                        PermDoc = up.GetItem("RA_DOC_AUTO"),
                        PermFolder = up.GetItem("RA_FOLDER_AUTO"),
                        PermDragDoc = up.GetItem("RA_DOCMOVE_AUTO"),
                        PermDragFolder = up.GetItem("RA_FOLDERMOVE_AUTO"),
                        PermBin = up.GetItem("RA_BIN_AUTO"),
                    };
                }

                return regelArchiefPerms_Auto;
            }
        }
        public RegelArchiefPerms RegelArchiefPerms_Accom
        {
            get
            {
                if (regelArchiefPerms_Accom == null)
                {
                    UserPerm up = new UserPerm();
                    regelArchiefPerms_Accom = new RegelArchiefPerms()
                    {
                        PermDoc = up.GetItem("RA_DOC_ACCOM"),
                        PermFolder = up.GetItem("RA_FOLDER_ACCOM"),
                        PermDragDoc = up.GetItem("RA_DOCMOVE_ACCOM"),
                        PermDragFolder = up.GetItem("RA_FOLDERMOVE_ACCOM"),
                        PermBin = up.GetItem("RA_BIN_ACCOM"),
                    };
                }

                return regelArchiefPerms_Accom;
            }
        }
        public RegelArchiefPerms RegelArchiefPerms_Bemiddel
        {
            get
            {
                if (regelArchiefPerms_Bemiddel == null)
                {
                    UserPerm up = new UserPerm();
                    regelArchiefPerms_Bemiddel = new RegelArchiefPerms()
                    {
                        PermDoc = up.GetItem("RA_DOC_BEMIDDEL"),
                        PermFolder = up.GetItem("RA_FOLDER_BEMIDDEL"),
                        PermDragDoc = up.GetItem("RA_DOCMOVE_BEMIDDEL"),
                        PermDragFolder = up.GetItem("RA_FOLDERMOVE_BEMIDDEL"),
                        PermBin = up.GetItem("RA_BIN_BEMIDDEL"),
                    };
                }

                return regelArchiefPerms_Bemiddel;
            }
        }
        public RegelArchiefPerms RegelArchiefPerms_Uitleen
        {
            get
            {
                if (regelArchiefPerms_Uitleen == null)
                {
                    UserPerm up = new UserPerm();
                    regelArchiefPerms_Uitleen = new RegelArchiefPerms()
                    {
                        PermDoc = up.GetItem("RA_DOC_UITLEEN"),
                        PermFolder = up.GetItem("RA_FOLDER_UITLEEN"),
                        PermDragDoc = up.GetItem("RA_DOCMOVE_UITLEEN"),
                        PermDragFolder = up.GetItem("RA_FOLDERMOVE_UITLEEN"),
                        PermBin = up.GetItem("RA_BIN_UITLEEN"),
                    };
                }

                return regelArchiefPerms_Uitleen;
            }
        }
        
        public RegelArchiefPerms RegelArchiefPerms_Goed
        {
            get
            {
                if (regelArchiefPerms_Goed == null)
                {
                    UserPerm up = new UserPerm();
                    regelArchiefPerms_Goed = new RegelArchiefPerms()
                    {
                        PermDoc = up.GetItem("RA_DOC_GOED"),
                        PermFolder = up.GetItem("RA_FOLDER_GOED"),
                        PermDragDoc = up.GetItem("RA_DOCMOVE_GOED"),
                        PermDragFolder = up.GetItem("RA_FOLDERMOVE_GOED"),
                        PermBin = up.GetItem("RA_BIN_GOED"),
                    };
                }

                return regelArchiefPerms_Goed;
            }
        }
        
        public RegelArchiefPerms RegelArchiefPerms_CAO
        {
            get
            {
                if (regelArchiefPerms_CAO == null)
                {
                    UserPerm up = new UserPerm();
                    regelArchiefPerms_CAO = new RegelArchiefPerms()
                    {
                        PermDoc = up.GetItem("RA_DOC_CAO"),
                        PermFolder = up.GetItem("RA_FOLDER_CAO"),
                        PermDragDoc = up.GetItem("RA_DOCMOVE_CAO"),
                        PermDragFolder = up.GetItem("RA_FOLDERMOVE_CAO"),
                        PermBin = up.GetItem("RA_BIN_CAO"),
                    };
                }

                return regelArchiefPerms_CAO;
            }
        }
        
        /// <summary>
        /// Builds the same structure from the FILIAAL keys and is cached like the others.
        /// </summary>
        public RegelArchiefPerms RegelArchiefPerms_Filiaal
        {
            get
            {
                if (regelArchiefPerms_Filiaal == null)
                {
                    UserPerm up = new UserPerm();
                    regelArchiefPerms_Filiaal = new RegelArchiefPerms()
                    {
                        PermDoc = up.GetItem("RA_DOC_FILIAAL"),
                        PermFolder = up.GetItem("RA_FOLDER_FILIAAL"),
                        PermDragDoc = up.GetItem("RA_DOCMOVE_FILIAAL"),
                        PermDragFolder = up.GetItem("RA_FOLDERMOVE_FILIAAL"),
                        PermBin = up.GetItem("RA_BIN_FILIAAL"),
                    };
                }
                return regelArchiefPerms_Filiaal;
            }
        }


        public UserPermItem UpiUzkAutoMR
        {
            get
            {
                if (upiUzkAutoMR == null)
                {
                    UserPerm up = new UserPerm();
                    upiUzkAutoMR = up.GetItem("FORMUZKAUTO_MR");
                }

                return upiUzkAutoMR;
            }
        }

        /// <summary>
        /// Combines the BS and MR items with OR per flag, so either one granting a flag is enough:
        /// BS Edit true and MR Edit false gives Edit true. Reading it forces both sources to load,
        /// and the combination stays fixed after the first read.
        /// </summary>
        public UserPermItem UpiUzkAutoAlg
        {
            get
            {
                if (upiUzkAutoAlg == null)
                {
                    upiUzkAutoAlg = new UserPermItem()
                    {
                        Enabled = UpiUzkAutoBS.Enabled || UpiUzkAutoMR.Enabled,
                        Edit = UpiUzkAutoBS.Edit || UpiUzkAutoMR.Edit,
                        Delete = UpiUzkAutoBS.Delete || UpiUzkAutoMR.Delete,
                        Insert = UpiUzkAutoBS.Insert || UpiUzkAutoMR.Insert,
                        View = UpiUzkAutoBS.View || UpiUzkAutoMR.View
                    };
                }

                return upiUzkAutoAlg;
            }
        }

        public bool GridRowColours
        {
            get { return UserSet.us_gridrowcolours; }
            set { UserSet.us_gridrowcolours = value; }
        }
        
        public bool GridHorzLines
        {
            get { return UserSet.us_gridhorzlines; }
            set { UserSet.us_gridhorzlines = value; }
        }

        public bool GridIndicator
        {
            get { return UserSet.us_gridindicator; }
            set { UserSet.us_gridindicator = value; }
        }

        /// <summary>
        /// Takes index 0 as the light face and index 1 as the solid face, which depends on the
        /// order Families reports the two loaded files.
        /// </summary>
        public FontFamily FontAwesomeLight
        {
            get
            {
                CheckFontcollection();
                return fontCollection.Families[0];
            }
        }

        public FontFamily FontAwesomeSolid
        {
            get
            {
                CheckFontcollection();
                return fontCollection.Families[1];
            }
        }

        /// <summary>
        /// Loads the two font files from AppPath only while the collection is empty, so repeated
        /// reads do not add them again.
        /// </summary>
        private void CheckFontcollection()
        {
            if (fontCollection.Families.Length == 0)
            {
                fontCollection.AddFontFile(Path.Combine(AppPath, "Font Awesome 5 Pro-Light-300.otf"));
                fontCollection.AddFontFile(Path.Combine(AppPath, "Font Awesome 5 Pro-Solid-900.otf"));
            }
        }

        /// <summary>
        /// Stored in UserSet as an int and cast to the enum; an int that matches no member still
        /// casts without error.
        /// </summary>
        public CtrlFilesSortOrder FilesSortOrder
        {
            get { return (CtrlFilesSortOrder) UserSet.us_filessortorder; }
            set { UserSet.us_filessortorder = (int) value; }
        }

        public string ServerName
        {
            get { return string.Empty; }
        }

        public string DataBase
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Computed from the current thread's culture on first read and cached, so a later culture
        /// change is not reflected.
        /// </summary>
        public bool IsEnglish
        {
            get
            {
                if (isEnglish.HasValue == false)
                {
                    isEnglish = System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.Equals("en");
                }

                return isEnglish.Value;
            }
        }

        public bool RegelneefArchief
        {
            get { return AppSet.se_regelneefarchief; }
            set { AppSet.se_regelneefarchief = value; }
        }

        /// <summary>
        /// The inverse of RegelneefArchief. ExternArchiefIsUsed separately reports whether any of
        /// the external folder switches is on.
        /// </summary>
        public bool ExternArchief
        {
            get { return !AppSet.se_regelneefarchief; }
        }

        /// <summary>
        /// True when at least one of the seven use-folder settings is set.
        /// </summary>
        public bool ExternArchiefIsUsed
        {
            get
            {
                return AppSet.se_useuzkmap || AppSet.se_useklantmap || AppSet.se_useaccommap || 
                       AppSet.se_useautomap || AppSet.se_usebemiddelmap || AppSet.se_useuitleenmap || 
                       AppSet.se_usegoedmap;
            }
        }

        /// <summary>
        /// 0 follows LangCode.Current, 1 forces "nl" and 2 forces "en"; any other value gives an
        /// empty string.
        /// </summary>
        public string LayoutLangCode
        {
            get
            {
                string langCode = "";
                if (AppSet.se_LayoutLang == 0)
                    langCode = LangCode.Current;
                else if (AppSet.se_LayoutLang == 1)
                    langCode = "nl";
                else if (AppSet.se_LayoutLang == 2)
                    langCode = "en";

                return langCode;
            }
        }

        public bool AllowTextEditSpinning
        {
            get { return AppSet.se_allowtexteditspinning; }
            set { AppSet.se_allowtexteditspinning = value; }
        }

        public int UserId
        {
            get { return UserSet.us_id; }
        }

        public int UserLevelId
        {
            get { return this.UserSet.us_ul_id; }
        }

        public bool LicReadOnly
        {
            get { return this.appSettings.Lic.read_only; }
        }

        /// <summary>
        /// Tied to RunningOnDevPC rather than to a license field.
        /// </summary>
        public bool LicDesign
        {
            get { return RunningOnDevPC; }
        }

        /// <summary>
        /// Compares the Settings/nl ini entry with a fixed string once and caches the result for
        /// the session.
        /// </summary>
        public bool RunningOnDevPC
        {
            get
            {
                if (!this.runningOnDevPC.HasValue)
                    this.runningOnDevPC = this.IniFile.ReadString("Settings", "nl").Equals("156_");
                return this.runningOnDevPC.Value;
            }
        }

        public string SqlConnectionString
        {
            get { return ""; }
        }

        public bool ExcelEnabled { get; set; }
        
        public bool ExportEnabled { get; set; }
        
        public bool GridCopyEnabled { get; set; }

        /// <summary>
        /// Applies the shared read-only, single-select grid setup and attaches four static
        /// handlers. The handlers are added with +=, so calling this twice on one view runs each
        /// handler twice; call it once per view.
        /// </summary>
        public void SetGridDefaults(GridView gridView)
        {
            gridView.OptionsBehavior.AllowIncrementalSearch = true;
            gridView.OptionsBehavior.AutoSelectAllInEditor = false;
            gridView.OptionsBehavior.AutoUpdateTotalSummary = false;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            gridView.OptionsBehavior.SmartVertScrollBar = true;

            // When copying is allowed, column headers are included in the copied text; otherwise
            // clipboard copy is switched off.
            if (GridCopyEnabled)
                gridView.OptionsClipboard.CopyColumnHeaders = DefaultBoolean.True;
            else
                gridView.OptionsClipboard.AllowCopy = DefaultBoolean.False;

            gridView.OptionsFilter.ShowAllTableValuesInFilterPopup = false;
            gridView.OptionsFilter.UseNewCustomFilterDialog = false;
            gridView.OptionsFilter.ColumnFilterPopupMaxRecordsCount = -1;

            gridView.OptionsCustomization.AllowFilter = true;
            gridView.OptionsCustomization.AllowGroup = true;
            gridView.OptionsCustomization.AllowSort = true;
            gridView.OptionsCustomization.AllowRowSizing = false;

            gridView.OptionsNavigation.AutoFocusNewRow = false;
            gridView.OptionsNavigation.AutoMoveRowFocus = false;
            gridView.OptionsNavigation.EnterMoveNextColumn = false;
            gridView.OptionsNavigation.UseTabKey = false;

            gridView.OptionsHint.ShowCellHints = true;
            gridView.OptionsHint.ShowColumnHeaderHints = true;

            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.RowAutoHeight = false;
            gridView.OptionsView.ShowChildrenInGroupPanel = false;
            gridView.OptionsView.ShowColumnHeaders = true;

            gridView.OptionsView.ShowDetailButtons = true;
            gridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridView.OptionsView.ShowFooter = false;
            gridView.OptionsView.ShowGroupedColumns = false;
            gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            gridView.OptionsView.ShowPreview = false;
            gridView.OptionsView.ShowVerticalLines = DefaultBoolean.True;
            gridView.OptionsView.AllowHtmlDrawHeaders = true;
            // Applies the user's row colours, horizontal lines and indicator from UserSet, but
            // only when the ini file object exists.
            if (this.iniFile != null)
            {
                gridView.OptionsView.EnableAppearanceEvenRow = GridRowColours;
                gridView.OptionsView.ShowHorizontalLines = GridHorzLines ? DefaultBoolean.True : DefaultBoolean.False;
                gridView.OptionsView.ShowIndicator = GridIndicator;
            }

            gridView.OptionsSelection.InvertSelection = false;
            gridView.OptionsSelection.MultiSelect = false;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;

            gridView.OptionsMenu.EnableColumnMenu = true;
            gridView.OptionsMenu.EnableFooterMenu = false;
            gridView.OptionsMenu.EnableGroupPanelMenu = true;

            // Keeps only the navigation buttons of the embedded navigator; the editing and paging
            // buttons are hidden.
            gridView.GridControl.UseEmbeddedNavigator = true;
            gridView.GridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridView.GridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridView.GridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridView.GridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridView.GridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridView.GridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            gridView.GridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;

            // The grid control must be an OurXtraGrid here, or the cast throws
            // InvalidCastException. The empty-draw and row-count handlers make the same cast.
            if (ExcelEnabled)
            {
                ((OurXtraGrid) gridView.GridControl).ExcelEnabled = ExcelEnabled;
                ((OurXtraGrid) gridView.GridControl).AddExcelButton();
            }

            gridView.GroupPanelText = RegelneefStrings.AppClass_SleepColVoorGroeperen;
            gridView.FocusRectStyle = DrawFocusRectStyle.RowFocus;

            // These handlers are static, so they use only the sender and event arguments they
            // receive.
            gridView.ShowFilterPopupListBox += AppGridView_ShowFilterPopupListBox;
            gridView.CustomDrawEmptyForeground += AppGridView_CustomDrawEmptyForeground;
            gridView.RowCountChanged += AppGridView_RowCountChanged;
            gridView.PopupMenuShowing += AppGridView_PopupMenuShowing;
        }

        /// <summary>
        /// Keeps the focused row's colour but sets its alpha to 64 of 255, about a quarter opacity.
        /// Turning off EnableAppearanceHideSelection stops the HideSelectionRow appearance from
        /// replacing it when the grid loses focus.
        /// </summary>
        internal void SetGridSelectionTransparent(GridView grvMain)
        {
            grvMain.Appearance.FocusedRow.BackColor = Color.FromArgb(64, grvMain.Appearance.FocusedRow.BackColor);
            grvMain.OptionsSelection.EnableAppearanceHideSelection = false;
        }

        /// <summary>
        /// In the column header menu, hides every item whose Tag is null or does not start with
        /// "MenuColumnSort", so only the sort-related items stay visible.
        /// </summary>
        public static void AppGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                for (int i = 0; i < e.Menu.Items.Count; i++)
                {
                    if (e.Menu.Items[i].Tag != null && e.Menu.Items[i].Tag.ToString().StartsWith("MenuColumnSort"))
                    {
                        // the columnmenuitems Sort, SortDescending & ClearSorting aren't the only items starting with "MenuColumnSort"
                        // ...others are sort-related items like SortAscending, which we won't hide (for future-proofness)
                    }
                    else
                    {
                        e.Menu.Items[i].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the localized blanks entry from a column filter list. The loop breaks right
        /// after Remove because changing the collection would invalidate the running foreach.
        /// </summary>
        public static void AppGridView_ShowFilterPopupListBox(object sender, FilterPopupListBoxEventArgs e)
        {
            string strRemove = GridLocalizer.Active.GetLocalizedString(GridStringId.PopupFilterBlanks);
            foreach (object item in e.ComboBox.Items)
            {
                if (item is FilterItem)
                    if (((FilterItem) item).Text.Equals(strRemove))
                    {
                        e.ComboBox.Items.Remove(item);
                        break;
                    }
            }
        }

        /// <summary>
        /// Paints the grid's EmptyGridText centred in the view bounds in ControlDark, and only
        /// while the view has no rows.
        /// </summary>
        public static void AppGridView_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            GridView gridView = sender as GridView;

            if (gridView.RowCount != 0) return;
            StringFormat strFormat =
                new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };

            string text = ((OurXtraGrid) gridView.GridControl).EmptyGridText;

            e.Graphics.DrawString(text, e.Appearance.Font, SystemBrushes.ControlDark,
                new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), strFormat);
        }

        /// <summary>
        /// Forwards the new row count to the OurXtraGrid control.
        /// </summary>
        public static void AppGridView_RowCountChanged(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;
            ((OurXtraGrid) gridView.GridControl).RowCountChanged(gridView.RowCount);
        }

        public string AppPath
        {
            get { return appPath; }
        }

        /// <summary>
        /// Appends to appPath with no separator, so it relies on appPath, set through OF.AddSlash,
        /// already ending with one. TempPath works the same way.
        /// </summary>
        public string ReportPath
        {
            get { return appPath + @"reports\"; }
        }

        public string TempPath
        {
            get { return appPath + @"temp\"; }
        }

        /// <summary>
        /// Fetched from OF.GetTempPathUser on first read. An empty result is fetched again on the
        /// next read, because emptiness is the not-set marker.
        /// </summary>
        public string TempPathUser
        {
            get
            {
                if (tempPathUser.Length == 0)
                    tempPathUser = OF.GetTempPathUser();
                return tempPathUser;
            }
        }

        private string tempPathUserCache = "";
        /// <summary>
        /// Builds the _cache subfolder path under TempPathUser on first read and creates the
        /// folder; Directory.CreateDirectory does nothing when it already exists.
        /// </summary>
        public string TempPathUserCache
        {
            get
            {
                if (tempPathUserCache.IsNullOrWhiteSpace())
                {
                    tempPathUserCache = Path.Combine(Instance.TempPathUser, "_cache");
                    Directory.CreateDirectory(tempPathUserCache);
                }
                return tempPathUserCache;
            }
        }

        public bool LicSms
        {
            get { return this.appSettings.Lic.sms; }
        }

        /// <summary>
        /// CAO, Goed, Bemiddel and Filiaal paths pass -1 as the branch id. Accom, Auto, Uitleen,
        /// Uzk and Klant pass the caller's fi_id into the marker replacement.
        /// </summary>
        public async Task<string> CaoBasePath()
        {
            string basePath = this.AppSet.se_caobasepath;
            basePath = await this.MergeBasePathWithFiliaalAndUserName(basePath, -1);
            return basePath;
        }

        public async Task<string> AccomBasePath(int fi_id)
        {
            string basePath = this.AppSet.se_accombasepath;
            basePath = await this.MergeBasePathWithFiliaalAndUserName(basePath, fi_id);
            return basePath;
        }

        public async Task<string> AutoBasePath(int fi_id)
        {
            string basePath = this.AppSet.se_autobasepath;
            basePath = await this.MergeBasePathWithFiliaalAndUserName(basePath, fi_id);
            return basePath;
        }

        public async Task<string> UitleenBasePath(int fi_id)
        {
            string basePath = this.AppSet.se_uitleenbasepath;
            basePath = await this.MergeBasePathWithFiliaalAndUserName(basePath, fi_id);
            return basePath;
        }

        public async Task<string> GoedBasePath()
        {
            string basePath = this.AppSet.se_goedbasepath;
            basePath = await this.MergeBasePathWithFiliaalAndUserName(basePath, -1);
            return basePath;
        }
        
        public async Task<string> BemiddelBasePath()
        {
            string basePath = this.AppSet.se_bemiddelbasepath;
            basePath = await this.MergeBasePathWithFiliaalAndUserName(basePath, -1);
            return basePath;
        }

        public string UpdatePath
        {
            get { return ""; }
        }

        public void FillGrid(GridControl grid, string sqlStat) { }

        /// <summary>
        /// Returns -1 whatever sqlStat holds, so callers get -1 rather than an id.
        /// </summary>
        public int GetNewRecordId(SqlStat sqlStat)
        {
            return -1;
        }

        /// <summary>
        /// Looks up the group flagged kf_default and caches its kf_id. -1 is the not-found marker,
        /// so with no default group every call queries the repository again and returns -1.
        /// </summary>
        public async Task<int> GetDefaultKlantGroepFin()
        {
            if (defaultKlantGroepFin == -1)
            {
                var groep = (await AppRoot.Get<IKlantGroepFinRepo>().GetList()).Where(m => m.kf_default).FirstOrDefault();
                if (groep != null)
                    defaultKlantGroepFin = groep.kf_id;
            }

            return defaultKlantGroepFin;
        }

        public async Task<string> UzkBasePath(int fi_id)
        {
            string basePath = this.AppSet.se_uzkbasepath;
            basePath = await this.MergeBasePathWithFiliaalAndUserName(basePath, fi_id);
            return basePath;
        }

        public async Task<string> KlantBasePath(int fi_id)
        {
            string basePath = this.AppSet.se_klantbasepath;
            basePath = await this.MergeBasePathWithFiliaalAndUserName(basePath, fi_id);
            return basePath;
        }

        public async Task<string> FiliaalBasePath()
        {
            return await MergeBasePathWithFiliaalAndUserName(this.AppSet.se_filiaalbasepath, -1);
        }

        private async Task<string> MergeBasePathWithFiliaalAndUserName(string basePath, int fi_id)
        {
            // The branch list is loaded only when the marker is present, so paths without it make
            // no list call. With fi_id -1 the marker becomes empty unless a branch has that id.
            if (basePath.IndexOf(filepath_FiliaalMarker) > -1)
            {
                var filiaal = (await AppLists.GetFiliaalList()).Where(m => m.fi_id.Equals(fi_id)).FirstOrDefault();
                if (filiaal != null)
                {
                    string filiaalPath = filiaal.fi_path.Trim();
                    basePath = basePath.Replace(filepath_FiliaalMarker, filiaalPath);
                }
                else
                {
                    basePath = basePath.Replace(filepath_FiliaalMarker, "");
                }
            }

            if (basePath.Contains(filepath_WinUserMarker))
            {
                basePath = basePath.Replace(filepath_WinUserMarker, WinUserName);
            }

            return basePath;
        }

        public FormShell FormAppShellInstance
        {
            get { return FormAppShell.Instance; }
        }

        /// <summary>
        /// Picks the help suffix: "-test" when SubStringSafe(1, 1) of KlantCode returns "-",
        /// otherwise "2" when isMainRelease is false, otherwise none. The suffix is placed into the
        /// fixed help address.
        /// </summary>
        public string HelpFile
        {
            get
            {
                string suf = "";
                if (this.KlantCode.SubStringSafe(1, 1).Equals("-")) suf = "-test";
                else if (!isMainRelease) suf = "2";

                return $"https://help.vendor.example/regelneef/help{suf}/index.html";
            }
        }

        public string KlantCode
        {
            get { return this.AppSet.se_klantcode; }
        }

        /// <summary>
        /// Taken from Environment.UserName on first read and cached while it is non-empty.
        /// </summary>
        public string WinUserName
        {
            get
            {
                if (this.winUserName.Length == 0)
                    this.winUserName = Environment.UserName;
                return this.winUserName;
            }
        }

        /// <summary>
        /// Built from the two settings values on first read. The setter writes both parts back to
        /// AppSet; changing IdList or Description on the object the getter returns updates only the
        /// cached object, not AppSet.
        /// </summary>
        public IdListInfo IdListUzkNiveau
        {
            get
            {
                if (this.idListUzkNiveau == null)
                {
                    this.idListUzkNiveau = new IdListInfo();
                    this.idListUzkNiveau.IdList = this.AppSet.se_uzkniveauidlist;
                    this.idListUzkNiveau.Description = this.AppSet.se_uzkniveaudesc;
                }

                return this.idListUzkNiveau;
            }
            set
            {
                idListUzkNiveau = value;
                this.AppSet.se_uzkniveauidlist = this.idListUzkNiveau.IdList;
                this.AppSet.se_uzkniveaudesc = this.idListUzkNiveau.Description;
            }
        }

        /// <summary>
        /// Gives -1 when the user has no branch set.
        /// </summary>
        public int EigenFiliaal => UserSet.us_fi_id ?? -1;

        public void SetStatusbarText(string text)
        {
            FormAppShell.Instance.SetStatusbarText(text);
        }

        public IniFile IniFile
        {
            get { return iniFile; }
        }

        /// <summary>
        /// Appends a UTF-8 entry, headed by the current time, to errorlog.txt next to the
        /// executable; FileMode.Append creates the file if it is missing. Any exception, such as a
        /// locked or read-only file, is swallowed, so logging never raises to the caller.
        /// </summary>
        public void WriteToErrorLogfile(string errMsg)
        {
            string path = Path.Combine(OF.ExtractPath(Application.ExecutablePath), "errorlog.txt");

            try
            {
                FileStream fs = File.Open(path, FileMode.Append, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
                sw.Write(string.Format("\r\n*******{0}*******\r\n\r\n{1}", DateTime.Now.ToString(), errMsg));
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stored as an ARGB int that ToArgb and FromArgb round-trip; for example, opaque red is
        /// stored as -65536.
        /// </summary>
        public Color UzkActiveColor
        {
            get { return Color.FromArgb(this.AppSet.se_uzkactivecolor); }
            set { this.AppSet.se_uzkactivecolor = value.ToArgb(); }
        }

        public Color UzkPassiveColor
        {
            get { return Color.FromArgb(this.AppSet.se_uzkpassivecolor); }
            set { this.AppSet.se_uzkpassivecolor = value.ToArgb(); }
        }

        /// <summary>
        /// se_isnbbu true keeps the default member; false switches to the other one.
        /// </summary>
        public BrancheOrgEnum BranchOrgEnum
        {
            get
            {
                BrancheOrgEnum boEnum = BrancheOrgEnum.NBBU;
                if (!this.AppSet.se_isnbbu) boEnum = BrancheOrgEnum.Flexicoach;

                return boEnum;
            }
        }

        public string UserNaam
        {
            get { return this.UserSet.us_naam; }
        }

        public bool ProxyIsChecked
        {
            get { return this.proxyIsChecked; }
            set { this.proxyIsChecked = value; }
        }

        public bool ProxyIsActive
        {
            get { return this.proxyIsActive; }
            set { this.proxyIsActive = value; }
        }

        public int LicUsers
        {
            get { return this.appSettings.Lic.users; }
        }

        /// <summary>
        /// Returns the same object as AppSet.
        /// </summary>
        public SettingsModel AppSettings
        {
            get { return this.appSettings.Settings; }
        }

        public FiliaalRechten FilRechten
        {
            get { return this.filRechten; }
        }

        /// <summary>
        /// Built once. Entries are listed so that resource RNnn sits at index nn: RN01_uzk fills
        /// both 0 and 1, RN32_rc_small fills 32 and 33, and RN40_ai_stars fills 40 and 41.
        /// imageComboBoxActie indexes into this collection by those numbers.
        /// </summary>
        public SvgImageCollection SvgCollection
        {
            get
            {
                if (svgCollection == null)
                {
                    svgCollection = new SvgImageCollection
                    {
                        Properties.Resources.RN01_uzk,
                        Properties.Resources.RN01_uzk,
                        Properties.Resources.RN02_klant,
                        Properties.Resources.RN03_aanvraag,
                        Properties.Resources.RN04_voorstel,
                        Properties.Resources.RN05_uitleen,
                        Properties.Resources.RN06_planlijstuzk,
                        Properties.Resources.RN07_planborduzk,
                        Properties.Resources.RN08_auto,
                        Properties.Resources.RN09_planlijstauto,
                        Properties.Resources.RN10_planbordauto,
                        Properties.Resources.RN11_accom,
                        Properties.Resources.RN12_planlijstaccom,
                        Properties.Resources.RN13_planbordaccom,
                        Properties.Resources.RN14_bruikleen,
                        Properties.Resources.RN15_planlijstbruikleen,
                        Properties.Resources.RN16_planlijstabsentie,
                        Properties.Resources.RN17_contacten,
                        Properties.Resources.RN18_actie,
                        Properties.Resources.RN19_actielijst,
                        Properties.Resources.RN20_signalering,
                        Properties.Resources.RN21_ondertekening,
                        Properties.Resources.RN22_sms,
                        Properties.Resources.RN23_scanverdeler,
                        Properties.Resources.RN24_thema,
                        Properties.Resources.RN25_screenshot,
                        Properties.Resources.RN26_statistiek,
                        Properties.Resources.RN27_instellingen,
                        Properties.Resources.RN28_scanman,
                        Properties.Resources.RN29_bemiddel,
                        Properties.Resources.RN30_importuzk,
                        Properties.Resources.RN31,
                        Properties.Resources.RN32_rc_small,
                        Properties.Resources.RN32_rc_small,
                        Properties.Resources.RN34_whatsapp,
                        Properties.Resources.RN35_actie_list,
                        Properties.Resources.RN36_actie_add,
                        Properties.Resources.RN37_actie_alg,
                        Properties.Resources.RN38_uzk_single,
                        Properties.Resources.RN39_klant_single,
                        Properties.Resources.RN40_ai_stars,
                        Properties.Resources.RN40_ai_stars,
                        Properties.Resources.RN42_parse_cv,
                        Properties.Resources.RN43_WarningCircled,
                        Properties.Resources.RN44_call,
                        Properties.Resources.RN45_openlink,
                        Properties.Resources.RN46_reply,
                    };
                }
                return svgCollection;
            }
        }

        /// <summary>
        /// Builds a new editor on every read, sharing SvgCollection for its images. Each
        /// ImageComboBoxItem takes a value and an image index, and values come in pairs that share
        /// an image: 9 and 1 both show index 39 (RN39_klant_single), and 8 and 2 both show 38
        /// (RN38_uzk_single).
        /// </summary>
        public RepositoryItemImageComboBox imageComboBoxActie
        {
            get
            {
                var item = new RepositoryItemImageComboBox();
                item.AutoHeight = false;
                item.Buttons.AddRange(new EditorButton[]
                    {new EditorButton(ButtonPredefines.Combo)});
                item.SmallImages =
                    this.SvgCollection;
                // The baselayout constants act here as plain numbers. baselayout_UzkPlaatsing as
                // the third argument is image index 11 (RN11_accom); as the second argument it is
                // value 11, which shows image 8 (RN08_auto).
                item.Items.AddRange(new ImageComboBoxItem[]
                {
                    new ImageComboBoxItem("", 9, 39),
                    new ImageComboBoxItem("", 1, 39),
                    new ImageComboBoxItem("", 8, 38),
                    new ImageComboBoxItem("", 2, 38),
                    new ImageComboBoxItem("", 3, 37),
                    new ImageComboBoxItem("", Regelneef.AppClass.baselayout_UzkAlgemeen, Regelneef.AppClass.baselayout_UzkPlaatsing),
                    new ImageComboBoxItem("", 4, Regelneef.AppClass.baselayout_UzkPlaatsing),
                    new ImageComboBoxItem("", Regelneef.AppClass.baselayout_UzkPlaatsing, 8),
                    new ImageComboBoxItem("", 5, 8),
                    new ImageComboBoxItem("", AppClass.baselayout_KlantAlgemeen, 3),
                    new ImageComboBoxItem("", 6, 3),
                    new ImageComboBoxItem("", AppClass.baselayout_UzkAuto, 29),
                    new ImageComboBoxItem("", 7, 29)
                });
                item.Name = "imageComboBoxActie";
                return item;
            }
        }

        /// <summary>
        /// Returns null without opening a connection; the data access shown in this class goes
        /// through AppRoot repositories.
        /// </summary>
        public SqlConnection SQLConn()
        {
            return null;
        }

        public DataTable SqlExecuteDataTable(string stat)
        {
            return null;
        }

        public int SqlExecute(string stat)
        {
            return -1;
        }

        public int SqlExecute(string stat, int commandTimeOut)
        {
            return -1;
        }

        public int SqlExecute(SqlCommand cmd)
        {
            return -1;
        }

        public SqlCommand SqlCmd(string cmdText)
        {
            return null;
        }

        public SqlDataAdapter SqlAdap(string cmdText)
        {
            return null;
        }
    }
}
