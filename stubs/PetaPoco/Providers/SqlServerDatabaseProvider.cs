// Stand-in for PetaPoco (the micro-ORM), written from the callers: the SQL Server providers that SoltaZa's own providers override.
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using PetaPoco.Core;

namespace PetaPoco.Providers
{
	/// <summary>SQL Server through System.Data.SqlClient; an insert returns the new key through an OUTPUT clause.</summary>
	public class SqlServerDatabaseProvider : IProvider
	{
		public virtual DbProviderFactory GetFactory() => System.Data.SqlClient.SqlClientFactory.Instance;

		public virtual string GetInsertOutputClause(string primaryKeyName) => $" OUTPUT INSERTED.[{primaryKeyName}]";

		public virtual object ExecuteInsert(Database db, IDbCommand cmd, string primaryKeyName) => ExecuteScalarHelper(db, cmd);

		public virtual Task<object> ExecuteInsertAsync(CancellationToken cancellationToken, Database db, IDbCommand cmd, string primaryKeyName)
			=> ExecuteScalarHelperAsync(cancellationToken, db, cmd);

		protected object ExecuteScalarHelper(Database db, IDbCommand cmd) => cmd.ExecuteScalar();

		protected async Task<object> ExecuteScalarHelperAsync(CancellationToken cancellationToken, Database db, IDbCommand cmd)
			=> cmd is DbCommand dbCmd ? await dbCmd.ExecuteScalarAsync(cancellationToken) : cmd.ExecuteScalar();
	}

	/// <summary>The same for Microsoft.Data.SqlClient, found by its registered invariant name.</summary>
	public class SqlServerMsDataDatabaseProvider : SqlServerDatabaseProvider
	{
		public override DbProviderFactory GetFactory() => DbProviderFactories.GetFactory("Microsoft.Data.SqlClient");
	}
}
