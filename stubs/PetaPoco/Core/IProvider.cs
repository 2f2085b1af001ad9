// Stand-in for PetaPoco (the micro-ORM), written from the callers: the database provider a Database talks through.
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;

namespace PetaPoco.Core
{
	public interface IProvider
	{
		DbProviderFactory GetFactory();
		string GetInsertOutputClause(string primaryKeyName);
		object ExecuteInsert(Database db, IDbCommand cmd, string primaryKeyName);
		Task<object> ExecuteInsertAsync(CancellationToken cancellationToken, Database db, IDbCommand cmd, string primaryKeyName);
	}
}
