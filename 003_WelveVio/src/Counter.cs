/*
 * Reads and writes integer counters kept per string key in a database table named counter.
 * GetCounter goes through the stored procedure sp_counter_getid with a bound parameter.
 * ViewCounter and SetCounter build SQL text themselves and embed the key after QuoteLiteral
 * escapes it. All commands and executions go through LibClass.Instance.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System;
using System.Data;
using System.Runtime.Remoting.Lifetime;
using System.Security.AccessControl;

namespace WelveVio
{
    public class Counter
    {
        /// <summary>
        /// Passes the key to sp_counter_getid as a parameter, with null sent as an empty string,
        /// and casts the single scalar result to int. The connection is opened only around
        /// ExecuteScalar.
        /// </summary>
        public static int GetCounter(string key)
        {
            int counter = -1;
            string query = "sp_counter_getid @key";
            System.Data.SqlClient.SqlCommand cmd = LibClass.Instance.SqlCmd(query);
            cmd.Parameters.AddWithValue("@key", key ?? "");
            cmd.Connection.Open();
            counter = (int)cmd.ExecuteScalar();
            cmd.Connection.Close();
            return counter;
        }
        /// <summary>
        /// Works like the one-argument overload but also passes start to the procedure; the
        /// procedure decides what start means.
        /// </summary>
        public static int GetCounter(string key, int start)
        {
            int counter = -1;
            string query = "sp_counter_getid @key, @start";
            System.Data.SqlClient.SqlCommand cmd = LibClass.Instance.SqlCmd(query);
            cmd.Parameters.AddWithValue("@key", key ?? "");
            cmd.Parameters.AddWithValue("@start", start);
            cmd.Connection.Open();
            counter = (int)cmd.ExecuteScalar();
            cmd.Connection.Close();
            return counter;
        }
        /// <summary>
        /// Reads the stored value without calling the procedure. The coalesce turns a missing key
        /// into 0, so an unknown key returns 0 rather than failing the int cast.
        /// </summary>
        public static int ViewCounter(string key)
        {
            int counter = -1;
            string query = @"select coalesce( (select ct_counter from counter where ct_key = '{0}'), 0)";
            query = string.Format(query, QuoteLiteral(key));
            DataTable tabel = LibClass.Instance.SqlExecuteDataTable(query);
            if (tabel.Rows.Count > 0)
            {
                counter = (int)tabel.Rows[0][0];
            }
            return counter;
        }
        /// <summary>
        /// Sends the delete and the insert as one batch, so any earlier row for the key is replaced
        /// by a single row holding countValue.
        /// </summary>
        public static void SetCounter(string key, int countValue)
        {
            string query = "delete from counter where ct_key = '{0}';insert into counter(ct_key, ct_counter) values ('{0}', {1})";
            query = string.Format(query, QuoteLiteral(key), countValue);
            LibClass.Instance.SqlExecute(query);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal; for example,
        /// a'b becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
    }
}
