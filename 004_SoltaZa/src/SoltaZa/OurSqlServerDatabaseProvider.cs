using PetaPoco;
using PetaPoco.Core;
using PetaPoco.Providers;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;

namespace SoltaZa
{
    /// <summary>
    /// Fetches the new identity by running a SELECT after the INSERT in the same batch, rather than
    /// through an OUTPUT clause.
    /// </summary>
    public class OurSqlServerDatabaseProvider : SqlServerDatabaseProvider
    {
        /// <summary>
        /// The command text has to be extended before it runs, so both statements go in one batch
        /// and the scalar result is the new id.
        /// </summary>
        public override object ExecuteInsert(Database db, IDbCommand cmd, string primaryKeyName)
        {
            //add scope_identity to the select
            AddIdentitySelect(cmd);
            //builds and returns an object from a IDmCommand by adding the identity.
            return ExecuteScalarHelper(db, cmd);
        }
        public override Task<object> ExecuteInsertAsync(CancellationToken cancellationToken, Database db, IDbCommand cmd, string primaryKeyName)
        {        
            //add scope_identity to the select
            AddIdentitySelect(cmd);
            //builds and returns an object from a IDmCommand by adding the identity.
            return ExecuteScalarHelperAsync(cancellationToken, db, cmd);
        }
        private static void AddIdentitySelect(IDbCommand cmd)
        {
            //add scope_identity to a PetaPoco query so we can retrieve it
            cmd.CommandText += ";\nSELECT CAST(isnull(scope_identity(), -1) AS INT) AS NewID";
        }

        /// <summary>
        /// Must return empty, because an OUTPUT clause here would produce a second result and clash
        /// with the SELECT added above.
        /// </summary>
        public override string GetInsertOutputClause(string primaryKeyName)
        {
            //stops the providers adding an OUTPUT Clause we are using a different method
            return string.Empty;
        }
    }


    /// <summary>
    /// Does the same as the provider above, but for the Microsoft.Data.SqlClient based provider, so
    /// both stacks return ids the same way.
    /// </summary>
    public class OurSqlServerMsDataDatabaseProvider : SqlServerMsDataDatabaseProvider
    {
        public override object ExecuteInsert(Database db, IDbCommand cmd, string primaryKeyName)
        {
            //add scope_identity to the select
            AddIdentitySelect(cmd);
            //builds and returns an object from a IDmCommand by adding the identity.
            return ExecuteScalarHelper(db, cmd);
        }
        public override Task<object> ExecuteInsertAsync(CancellationToken cancellationToken, Database db, IDbCommand cmd, string primaryKeyName)
        {
            //add scope_identity to the select
            AddIdentitySelect(cmd);
            //builds and returns an object from a IDmCommand by adding the identity.
            return ExecuteScalarHelperAsync(cancellationToken, db, cmd);
        }
        private static void AddIdentitySelect(IDbCommand cmd)
        {
            //add scope_identity to a PetaPoco query so we can retrieve it
            cmd.CommandText += ";\nSELECT CAST(isnull(scope_identity(), -1) AS INT) AS NewID";
        }

        public override string GetInsertOutputClause(string primaryKeyName)
        {
            //stops the providers adding an OUTPUT Clause we are using a different method
            return string.Empty;
        }
    }

}
