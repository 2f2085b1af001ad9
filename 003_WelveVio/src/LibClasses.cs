/*
 * Holds small shared helpers: a timer that reports elapsed time in an info box, a one-off event
 * flag stored in the sysevent table, a tabbed-view settings holder, and a cached view of user
 * permissions. SysEvent and UserPerm both reach the database through LibClass.Instance. UserPerm
 * loads its permission table once in its constructor and answers every later query from that
 * in-memory DataTable. When that table is null, the permission queries grant access, except View
 * in GetItem.
 */
namespace WelveVio
{
    using DevExpress.Utils;
    using System;
    using System.Data;
    using System.Management;
    using System.Windows.Forms;
    using PetaPoco;
    using WelveVio.Properties;
    using System.Net.NetworkInformation;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using SoltaZa;
    using System.Media;
    using System.Drawing.Imaging;

    /// <summary>
    /// Measures wall-clock time from construction, or from the last StartTime assignment, until
    /// ElapsedTime is read.
    /// </summary>
    public class SunTimer
    {
        public SunTimer()
        {
            this.StartTime = DateTime.Now;
        }

        public DateTime StartTime
        {
            set { startTime = value; }
        }

        public string Description
        {
            set { description = value; }
        }

        public string ElapsedTime
        {
            get
            {
                
                var endTime = DateTime.Now;
                TimeSpan elapsedSpan = endTime.Subtract(startTime);
                // Uses the TimeSpan component properties, so 75.25 seconds reads as 1 minute, 15
                // seconds, 250 milliseconds.
                return string.Format("Verstreken tijd: {0} minuten, {1} secondes, {2} millisecondes",
                                     elapsedSpan.Minutes, elapsedSpan.Seconds, elapsedSpan.Milliseconds);
            }
        }

        public void ShowElapsedTime()
        {
            string title = "SunTimer";
            // The title gets a suffix only when a description was set; the field starts as an
            // empty string, so an unset description gives the plain title.
            if (description.Length > 0)
            {
                title += ": " + description;
            }

            // ElapsedTime is read at this moment, so the reported span ends when the box is built.
            OF.InfoBox(title, this.ElapsedTime);
        }

        DateTime startTime;
        string description = "";

    }

    /// <summary>
    /// A one-off system event, registered in the database.
    /// </summary>
    public class SysEvent
    {
        /// <summary>
        /// The code must be set here or through Code before Exists or Insert is used, because both
        /// read its Length.
        /// </summary>
        public SysEvent(string code)
        {
            this.code = code;
        }

        public SysEvent()
        {
        }

        /// <summary>
        /// Event code
        /// </summary>
        public string Code
        {
            set
            {
                code = value;
            }
        }

        /// <summary>
        /// Has an event occurred?
        /// </summary>
        public bool Exists
        {
            get
            {
                bool result = false;
                // An empty code throws instead of querying, so a blank event can never be reported
                // as existing.
                if (code.Length > 0)
                {
                    string sql = "select 1 from sysevent where se_code = @code";
                    SqlCommand db = LibClass.Instance.SqlCmd(sql);
                    db.Parameters.AddWithValue("@code", code);
                    // The command's connection is opened and closed around this single read.
                    db.Connection.Open();
                    // Any returned row means the event was registered; the selected value itself
                    // is ignored.
                    if (db.ExecuteReader().Read())
                    {
                        result = true;
                    }
                    db.Connection.Close();
                }
                else
                {
                    throw new Exception("SysEvent.Exists: code cannot be empty");
                }

                return result;
            }          
        }

        /// <summary>
        /// Register an event. Meaning: Exists = true
        /// </summary>
        public void Insert()
        {
            if (code.Length > 0)
            {
                // Single quotes in the code are doubled so the value stays inside its SQL string
                // literal.
                string sql = string.Format("insert into sysevent (se_code) values ('{0}')", code.Replace("'", "''"));
                LibClass.Instance.SqlExecute(sql);
            }
            else
            {
                throw new Exception("SysEvent.Insert: code cannot be empty");
            }
        
        }

        private string code;
    }

    /// <summary>
    /// All the tabbed view properties of a UserControl
    /// </summary>
    public class TabbedSettings
    {
        public bool ShowTabbed { get; set; }

        public TabbedSettings()
        {
          
        }
        
    }

    /// <summary>
    /// Easy access to the user permissions.
    /// </summary>
    public class UserPerm
    {
        public UserPerm()
        {
            // Blocks until the asynchronous load finishes, so the table is ready before any query
            // runs.
            tableUserPerm = AsyncHelpers.RunSync(() => LibClass.Instance.GetTableUserperm());
        }

        /// <summary>
        /// Get all user permissions in 1 item from a given form or function
        /// </summary>
        /// <param name="appFunc">Application function code</param>
        public UserPermItem GetItem(string appFunc)
        {
            UserPermItem item = new UserPermItem();
            // With no permission table, every flag except View is granted.
            if (tableUserPerm == null)
            {
                item.Enabled = true;
                item.Edit = true; 
                item.View = false;
                item.Delete = true;
                item.Insert = true;
            }
            else
            {
                // If several rows share the code, only the first is used; with no row, the item
                // keeps UserPermItem's own defaults.
                DataRow[] dataRow = tableUserPerm.Select(string.Format("af_code = '{0}'", appFunc));
                if (dataRow.Length > 0)
                {
                    item.Enabled = (bool)dataRow[0]["up_enabled"];
                    item.Edit = (bool)dataRow[0]["up_edit"];
                    item.View = (bool)dataRow[0]["up_view"];
                    item.Delete = (bool)dataRow[0]["up_delete"];
                    item.Insert = (bool)dataRow[0]["up_insert"];
                }
            }

            return item;
        }

        /// <summary>
        /// Is a certain value TRUE for a given form or function?
        /// </summary>
        /// <param name="appFunc">Application function code</param>
        public bool GetItemValue(string appFunc, UserPermValue upv)
        {
            bool result = false;
            // Mirrors GetItem's null-table case, except this one also answers true for View.
            if (tableUserPerm == null)
            {
                result = true;
            }
            else
            {
                // The placeholders take the function code and a column name, e.g. Edit on "ORD"
                // gives af_code = 'ORD' and up_edit = True.
                string filterExpr = "af_code = '{0}' and {1} = True";
                switch (upv)
                {
                    case UserPermValue.Enabled:
                        filterExpr = string.Format(filterExpr, appFunc, "up_enabled");
                        break;
                    case UserPermValue.Delete:
                        filterExpr = string.Format(filterExpr, appFunc, "up_delete");
                        break;
                    case UserPermValue.Edit:
                        filterExpr = string.Format(filterExpr, appFunc, "up_edit");
                        break;
                    case UserPermValue.Insert:
                        filterExpr = string.Format(filterExpr, appFunc, "up_insert");
                        break;
                    case UserPermValue.View:
                        filterExpr = string.Format(filterExpr, appFunc, "up_view");
                        break;
                }

                // Any matching row makes the answer true; with no match the result stays false.
                if (tableUserPerm.Select(filterExpr).Length > 0)
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Get the underlying DataTable directly.
        /// Can be handy for a SUM(up_delete) etc
        /// </summary>
        public DataTable GetDataTable()
        {
            return tableUserPerm; 
        }

        /// <summary>
        /// Filled once by the constructor and shared by every query on this instance, so later
        /// permission changes in the database are not seen.
        /// </summary>
        DataTable tableUserPerm;
    }
}
