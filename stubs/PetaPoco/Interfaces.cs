// Stand-in for PetaPoco (the micro-ORM), written from the callers: the interfaces SoltaZa and WelveVio name.
using System.Collections.Generic;
using System.Threading.Tasks;
using PetaPoco.Core;

namespace PetaPoco
{
	/// <summary>The database operations the callers use.</summary>
	public interface IDatabase
	{
		string ConnectionString { get; }
		int Execute(string sql, params object[] args);
		int Execute(Sql sql);
		T ExecuteScalar<T>(string sql, params object[] args);
		List<T> FetchProc<T>(string storedProcedure, params object[] args);
		Task<int> ExecuteAsync(string sql, params object[] args);
		Task<int> ExecuteAsync(Sql sql);
		Task<T> ExecuteScalarAsync<T>(string sql, params object[] args);
		Task<T> ExecuteScalarAsync<T>(Sql sql);
		Task<List<T>> FetchAsync<T>(Sql sql);
		Task<T> SingleOrDefaultAsync<T>(Sql sql);
		Task<object> InsertAsync(string tableName, string primaryKeyName, object poco);
		Task<object> InsertAsync(string tableName, string primaryKeyName, bool autoIncrement, object poco);
		Task<int> UpdateAsync(string tableName, string primaryKeyName, object poco, IEnumerable<string> columns);
		Task<int> DeleteAsync(string tableName, string primaryKeyName, object poco, object primaryKeyValue);
		ITransaction GetTransaction();
	}

	/// <summary>One unit of work: Complete commits it; disposing it uncompleted rolls it back.</summary>
	public interface ITransaction : System.IDisposable
	{
		void Complete();
	}

	/// <summary>Diagnostics side of a database; the callers use no member of it.</summary>
	public interface IDiagnostics { }

	/// <summary>A column mapper handed to a database; the callers use no member of it.</summary>
	public interface IMapper { }

	/// <summary>What a database is built from.</summary>
	public interface IDatabaseBuildConfiguration
	{
		string ConnectionString { get; }
		IProvider Provider { get; }
		IMapper DefaultMapper { get; }
	}
}
