/*
 * Reads and writes single columns of the one settings row (se_id = 1) in a table whose name
 * defaults to "settings" and can be changed per instance. The bool, decimal, int, string and
 * DateTime readers get a SqlCommand from LibClass.Instance and read the first column of the first
 * row. Each closes the connection in a finally block and returns a fixed default when no row comes
 * back. The nullable DateTime reader and writer go through the PetaPoco DB field; the string
 * writer uses DB when it is set and a built SQL string otherwise. Every SetSetting overload
 * returns the value it was given, so a caller can store and assign in one expression.
 */
using PetaPoco;
using System;
using System.Data.SqlClient;

namespace WelveVio
{
    public class AppClassBase
    {
        /// <summary>
        /// PetaPoco database used by the nullable DateTime getter and setter and, when not null, by
        /// the string setter; nothing here assigns it, so it must be set before those nullable
        /// calls.
        /// </summary>
        protected IDatabase DB;
        /// <summary>
        /// Spliced directly into every query text, so it must be a valid table name; changing it
        /// redirects all reads and writes of this instance.
        /// </summary>
        public string SettingsTableName { get; set; } = "settings";

		#region Settings
		/// <summary>
		/// Returns false when the query yields no row; the value is read by position 0, so
		/// fieldName should name exactly one column.
		/// </summary>
		protected bool GetBoolSetting(string fieldName)
        {
            bool setting = false;

            // query settingsTable
            string sql = string.Format("select {0} from {1} where se_id = 1", fieldName, SettingsTableName);

            // The connection is opened here and closed in the finally block, so an exception from
            // ExecuteReader or GetBoolean still releases it.
            SqlCommand cmd = LibClass.Instance.SqlCmd(sql);
            cmd.Connection.Open();
            try
            {
                SqlDataReader reader = cmd.ExecuteReader();
                // Read moves to the se_id = 1 row if there is one; HasRows then decides whether
                // the default is replaced.
                reader.Read();
                if (reader.HasRows)
                {
                    setting = reader.GetBoolean(0);
                }
            }
            finally
            {
                // Close the connection
                cmd.Connection.Close();
            }

            return setting;
        }

        /// <summary>
        /// Same steps as GetBoolSetting, with 0 as the no-row result.
        /// </summary>
        protected decimal GetDecimalSetting(string fieldName)
        {
            decimal setting = 0;

            // query settingsTable
            string sql = string.Format("select {0} from {1} where se_id = 1", fieldName, SettingsTableName);

            SqlCommand cmd = LibClass.Instance.SqlCmd(sql);
            cmd.Connection.Open();
            try
            {
                SqlDataReader reader = cmd.ExecuteReader();
                reader.Read();
                if (reader.HasRows)
                {
                    setting = reader.GetDecimal(0);
                }
            }
            finally
            {
                // Close the connection
                cmd.Connection.Close();
            }

            return setting;
        }

        /// <summary>
        /// The no-row result is -1, not 0, so a stored 0 and a missing row stay distinguishable.
        /// </summary>
        protected int GetIntSetting(string fieldName)
        {
            int setting = -1;

            // query settingsTable
            string sql = string.Format("select {0} from {1} where se_id = 1", fieldName, SettingsTableName);

            SqlCommand cmd = LibClass.Instance.SqlCmd(sql);
            cmd.Connection.Open();
            try
            {
                SqlDataReader reader = cmd.ExecuteReader();
                reader.Read();
                if (reader.HasRows)
                {
                    setting = reader.GetInt32(0);
                }
            }
            finally
            {
                // Close the connection
                cmd.Connection.Close();
            }

            return setting;
        }

        /// <summary>
        /// Empty string when no row comes back.
        /// </summary>
        protected string GetStringSetting(string fieldName)
        {
            string setting = "";

            // query settingsTable
            string sql = string.Format("select {0} from {1} where se_id = 1", fieldName, SettingsTableName);

            SqlCommand cmd = LibClass.Instance.SqlCmd(sql);
            cmd.Connection.Open();
            try
            {
                SqlDataReader reader = cmd.ExecuteReader();
                reader.Read();
                if (reader.HasRows)
                {
                    setting = reader.GetString(0);
                }
            }
            finally
            {
                // Close the connection
                cmd.Connection.Close();
            }

            return setting;
        }

        protected DateTime GetDateTimeSetting(string fieldName)
        {
            DateTime setting = DateTime.MinValue;

            // query settingsTable
            string sql = string.Format("select {0} from {1} where se_id = 1", fieldName, SettingsTableName);

            SqlCommand cmd = LibClass.Instance.SqlCmd(sql);
            cmd.Connection.Open();
            try
            {
                SqlDataReader reader = cmd.ExecuteReader();
                reader.Read();
                // Unlike the other readers, a NULL column is checked here, so it yields
                // DateTime.MinValue instead of reaching GetDateTime, which throws on NULL.
                if (reader.HasRows && reader.GetValue(0) != System.DBNull.Value)
                {
                    setting = reader.GetDateTime(0);
                }
            }
            finally
            {
                // Close the connection
                cmd.Connection.Close();
            }

            return setting;
        }

        /// <summary>
        /// Returns null for a NULL column, keeping that distinct from DateTime.MinValue; DB must be
        /// set.
        /// </summary>
        protected DateTime? GetDateTimeNullableSetting(string fieldName)
        {
            DateTime? setting;

            // query settingsTable
            setting = DB.ExecuteScalar<DateTime?>("select " + fieldName + " from " + SettingsTableName + " where se_id = 1");

            return setting;
        }

        /// <summary>
        /// The bit column is written as the literal 1 or 0.
        /// </summary>
        protected bool SetSetting(string fieldName, bool setValue)
        {
            string sql = "update " + SettingsTableName + " set " + fieldName + " = ";
            if (setValue)
            {
                sql += "1";
            }
            else
            {
                sql += "0";
            }
            sql += " where se_id = 1";

            // add configEntry
            LibClass.Instance.SqlExecute(sql);

            return setValue;
        }

        /// <summary>
        /// The integer is formatted straight into the statement; the {2} placeholder is the table
        /// name.
        /// </summary>
        protected int SetSetting(string fieldName, int setValue)
        {
            // create query
            string sql = string.Format("update {2} set {0} = {1} where se_id = 1", fieldName, setValue, SettingsTableName);

            // add configEntry
            LibClass.Instance.SqlExecute(sql);

            return setValue;
        }

        protected string SetSetting(string fieldName, string setValue)
        {
            if (DB != null)
            {
                var sql = PetaPoco.Sql.Builder;
                sql.Append("update " + SettingsTableName + " set " + fieldName + " = @0 where se_id = 1", setValue);
                DB.Execute(sql);
            }
            else
            {
                // create query
                string sql = string.Format("update {2} set {0} = '{1}' where se_id = 1", fieldName, OF.SqlString(setValue), SettingsTableName);

                // add configEntry
                LibClass.Instance.SqlExecute(sql);
            }

            return setValue;
        }

        /// <summary>
        /// decimal.ToString follows the current culture, so a comma separator is swapped for a
        /// point: a culture that writes 12,5 produces '12.5' in the statement.
        /// </summary>
        protected decimal SetSetting(string fieldName, decimal setValue)
        {
            // create query
            string sql = string.Format("update {2} set {0} = '{1}' where se_id = 1", fieldName, setValue.ToString().Replace(",", "."), SettingsTableName);

            // add configEntry
            LibClass.Instance.SqlExecute(sql);

            return setValue;
        }

        /// <summary>
        /// The value is written as a quoted string that starts with the yyyyMMdd date and is
        /// followed by the time.
        /// </summary>
        protected DateTime SetSetting(string fieldName, DateTime setValue)
        {
            // create query
            string sql = string.Format("update {2} set {0} = '{1}' where se_id = 1", fieldName, setValue.ToString("yyyyMMdd HH:mm:sss"), SettingsTableName);

            // add configEntry
            LibClass.Instance.SqlExecute(sql);

            return setValue;
        }

        protected DateTime? SetSetting(string fieldName, DateTime? setValue)
        {
            DB.Execute("update " + SettingsTableName + " set " + fieldName + " = @0 where se_id = 1", setValue);

            return setValue;
        }
		#endregion
    }
}
