// Stand-in for PetaPoco (the micro-ORM), written from the callers: runs SQL through ADO.NET and maps rows onto pocos by column name.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using PetaPoco.Core;
using PetaPoco.Providers;

namespace PetaPoco
{
	public class Database : IDatabase, IDiagnostics
	{
		readonly DbProviderFactory _factory;
		readonly IDbConnection _sharedConnection;
		readonly IProvider _provider;

		public Database(IDatabaseBuildConfiguration configuration)
			: this(configuration.ConnectionString, configuration.Provider ?? new SqlServerDatabaseProvider(), configuration.DefaultMapper) { }

		/// <summary>
		/// This stub ignores the mapper and always uses the SQL Server provider; PetaPoco resolves
		/// the provider from the connection's type and maps through the given mapper.
		/// </summary>
		public Database(IDbConnection connection, IMapper defaultMapper = null)
		{
			_sharedConnection = connection;
			ConnectionString = connection.ConnectionString;
			_provider = new SqlServerDatabaseProvider();
		}

		public Database(string connectionString, string providerName, IMapper defaultMapper = null)
			: this(connectionString, DbProviderFactories.GetFactory(providerName), defaultMapper) { }

		/// <summary>
		/// The provider here is SQL Server whatever the factory is; PetaPoco picks the provider
		/// that matches the factory's type.
		/// </summary>
		public Database(string connectionString, DbProviderFactory factory, IMapper defaultMapper = null)
			: this(connectionString, new SqlServerDatabaseProvider(), defaultMapper)
		{
			_factory = factory;
		}

		/// <summary>
		/// This stub ignores defaultMapper; PetaPoco maps columns and properties through it.
		/// </summary>
		public Database(string connectionString, IProvider provider, IMapper defaultMapper = null)
		{
			ConnectionString = connectionString;
			_provider = provider;
			_factory = provider.GetFactory();
		}

		public string ConnectionString { get; }

		#region Execute, scalar, fetch
		public int Execute(string sql, params object[] args) => Run(sql, args, CommandType.Text, cmd => cmd.ExecuteNonQuery());
		public int Execute(Sql sql) => Execute(sql.SQL, sql.Arguments);
		public T ExecuteScalar<T>(string sql, params object[] args) => Run(sql, args, CommandType.Text, cmd => (T)ToType(cmd.ExecuteScalar(), typeof(T)));

		/// <summary>Each argument is an object whose properties are the procedure's named parameters.</summary>
		public List<T> FetchProc<T>(string storedProcedure, params object[] args)
		{
			var named = args.SelectMany(a => a.GetType().GetProperties().Select(p => new KeyValuePair<string, object>(p.Name, p.GetValue(a)))).ToList();
			return Run(storedProcedure, new object[0], CommandType.StoredProcedure, cmd =>
			{
				foreach (var p in named)
					AddParam(cmd, p.Key, p.Value);
				using (var reader = cmd.ExecuteReader())
					return ReadAll<T>(reader);
			});
		}

		public Task<int> ExecuteAsync(string sql, params object[] args) => RunAsync(sql, args, cmd => NonQueryAsync(cmd));
		public Task<int> ExecuteAsync(Sql sql) => ExecuteAsync(sql.SQL, sql.Arguments);
		public async Task<T> ExecuteScalarAsync<T>(string sql, params object[] args) => (T)ToType(await RunAsync(sql, args, cmd => ScalarAsync(cmd)).ConfigureAwait(false), typeof(T));
		public Task<T> ExecuteScalarAsync<T>(Sql sql) => ExecuteScalarAsync<T>(sql.SQL, sql.Arguments);

		public Task<List<T>> FetchAsync<T>(Sql sql) => RunAsync(sql.SQL, sql.Arguments, async cmd =>
		{
			using (var reader = cmd is DbCommand dbCmd ? await dbCmd.ExecuteReaderAsync().ConfigureAwait(false) : cmd.ExecuteReader())
				return ReadAll<T>(reader);
		});

		/// <summary>Default when no row comes back; more than one row is an error.</summary>
		public async Task<T> SingleOrDefaultAsync<T>(Sql sql) => (await FetchAsync<T>(sql).ConfigureAwait(false)).SingleOrDefault();
		#endregion

		#region Insert, update, delete
		public Task<object> InsertAsync(string tableName, string primaryKeyName, object poco) => InsertAsync(tableName, primaryKeyName, true, poco);

		/// <summary>With autoIncrement the key column is left to the database, and the new key is returned and set on the poco.</summary>
		public Task<object> InsertAsync(string tableName, string primaryKeyName, bool autoIncrement, object poco)
		{
			var columns = Columns(poco.GetType()).Where(c => !(autoIncrement && SameName(c.Key, primaryKeyName))).ToList();
			var sql = $"INSERT INTO {tableName} ({string.Join(", ", columns.Select(c => c.Key))})"
				+ (autoIncrement ? _provider.GetInsertOutputClause(primaryKeyName) : "")
				+ $" VALUES ({string.Join(", ", columns.Select((c, i) => "@" + i))})";
			var key = Columns(poco.GetType()).FirstOrDefault(c => SameName(c.Key, primaryKeyName)).Value;
			return RunAsync(sql, columns.Select(c => c.Value.GetValue(poco)).ToArray(), async cmd =>
			{
				if (!autoIncrement)
				{
					await NonQueryAsync(cmd).ConfigureAwait(false);
					return key?.GetValue(poco);
				}
				var id = await _provider.ExecuteInsertAsync(CancellationToken.None, this, cmd, primaryKeyName).ConfigureAwait(false);
				if (key != null && key.CanWrite)
					key.SetValue(poco, ToType(id, key.PropertyType));
				return id;
			});
		}

		/// <summary>Writes only the given columns (all when null) of the row whose key the poco holds.</summary>
		public Task<int> UpdateAsync(string tableName, string primaryKeyName, object poco, IEnumerable<string> columns)
		{
			var all = Columns(poco.GetType());
			var set = all.Where(c => !SameName(c.Key, primaryKeyName) && (columns == null || columns.Any(n => SameName(n, c.Key)))).ToList();
			var sql = $"UPDATE {tableName} SET {string.Join(", ", set.Select((c, i) => $"{c.Key} = @{i}"))} WHERE {primaryKeyName} = @{set.Count}";
			var args = set.Select(c => c.Value.GetValue(poco)).Concat(new[] { all.First(c => SameName(c.Key, primaryKeyName)).Value.GetValue(poco) });
			return RunAsync(sql, args.ToArray(), cmd => NonQueryAsync(cmd));
		}

		/// <summary>Deletes by the given key value, or by the poco's key when the value is null.</summary>
		public Task<int> DeleteAsync(string tableName, string primaryKeyName, object poco, object primaryKeyValue)
		{
			if (primaryKeyValue == null)
				primaryKeyValue = Columns(poco.GetType()).First(c => SameName(c.Key, primaryKeyName)).Value.GetValue(poco);
			return ExecuteAsync($"DELETE FROM {tableName} WHERE {primaryKeyName} = @0", primaryKeyValue);
		}
		#endregion

		#region Transactions
		IDbConnection _txConnection;
		IDbTransaction _transaction;

		/// <summary>Every command runs on one connection in one transaction until the transaction is disposed.</summary>
		public ITransaction GetTransaction() => new Transaction(this);

		sealed class Transaction : ITransaction
		{
			readonly Database _db;
			bool _completed;

			/// <summary>
			/// A second transaction begun before the first is disposed replaces the first one's
			/// connection and transaction in this stub; PetaPoco counts the depth and runs inner
			/// transactions inside the outer one.
			/// </summary>
			public Transaction(Database db)
			{
				_db = db;
				db._txConnection = db.OpenConnection();
				db._transaction = db._txConnection.BeginTransaction();
			}

			public void Complete()
			{
				_db._transaction.Commit();
				_completed = true;
			}

			public void Dispose()
			{
				if (!_completed)
					_db._transaction.Rollback();
				_db._transaction.Dispose();
				if (_db._sharedConnection == null)
					_db._txConnection.Dispose();
				_db._transaction = null;
				_db._txConnection = null;
			}
		}
		#endregion

		#region ADO.NET plumbing
		IDbConnection OpenConnection()
		{
			var connection = _txConnection ?? _sharedConnection;
			if (connection == null)
			{
				connection = _factory.CreateConnection();
				connection.ConnectionString = ConnectionString;
			}
			if (connection.State != ConnectionState.Open)
				connection.Open();
			return connection;
		}

		IDbCommand CreateCommand(IDbConnection connection, string sql, object[] args, CommandType type)
		{
			var cmd = connection.CreateCommand();
			cmd.Transaction = _transaction;
			cmd.CommandText = sql;
			cmd.CommandType = type;
			// Arguments become @0, @1 and so on, in the order given. PetaPoco also expands a list
			// argument into several parameters and matches @name to a property of an argument
			// object, which this stub does not do.
			for (int i = 0; i < args.Length; i++)
				AddParam(cmd, "@" + i, args[i]);
			return cmd;
		}

		static void AddParam(IDbCommand cmd, string name, object value)
		{
			var p = value as IDbDataParameter ?? cmd.CreateParameter();
			p.ParameterName = name;
			if (!(value is IDbDataParameter))
				p.Value = value == null ? DBNull.Value : value.GetType().IsEnum ? Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType())) : value;
			cmd.Parameters.Add(p);
		}

		T Run<T>(string sql, object[] args, CommandType type, Func<IDbCommand, T> work)
		{
			var connection = OpenConnection();
			try
			{
				using (var cmd = CreateCommand(connection, sql, args, type))
					return work(cmd);
			}
			finally
			{
				if (_sharedConnection == null && connection != _txConnection)
					connection.Dispose();
			}
		}

		async Task<T> RunAsync<T>(string sql, object[] args, Func<IDbCommand, Task<T>> work)
		{
			var connection = OpenConnection();
			try
			{
				using (var cmd = CreateCommand(connection, sql, args, CommandType.Text))
					return await work(cmd).ConfigureAwait(false);
			}
			finally
			{
				if (_sharedConnection == null && connection != _txConnection)
					connection.Dispose();
			}
		}

		static async Task<int> NonQueryAsync(IDbCommand cmd) => cmd is DbCommand dbCmd ? await dbCmd.ExecuteNonQueryAsync().ConfigureAwait(false) : cmd.ExecuteNonQuery();
		static async Task<object> ScalarAsync(IDbCommand cmd) => cmd is DbCommand dbCmd ? await dbCmd.ExecuteScalarAsync().ConfigureAwait(false) : cmd.ExecuteScalar();
		#endregion

		#region Mapping
		static bool SameName(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

		/// <summary>Column name and property of each mapped property: with [ExplicitColumns] only those marked [Column].</summary>
		static List<KeyValuePair<string, PropertyInfo>> Columns(Type type)
		{
			bool explicitColumns = type.IsDefined(typeof(ExplicitColumnsAttribute), true);
			var list = new List<KeyValuePair<string, PropertyInfo>>();
			foreach (var pi in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
			{
				var column = pi.GetCustomAttribute<ColumnAttribute>(true);
				if (!explicitColumns || column != null)
					list.Add(new KeyValuePair<string, PropertyInfo>(column?.Name ?? pi.Name, pi));
			}
			return list;
		}

		static bool IsScalar(Type type)
		{
			type = Nullable.GetUnderlyingType(type) ?? type;
			return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
				|| type == typeof(byte[]) || type == typeof(Guid) || type == typeof(TimeSpan) || type == typeof(DateTimeOffset);
		}

		/// <summary>A scalar type takes the first column; a poco gets each column in the property of that name.</summary>
		static List<T> ReadAll<T>(IDataReader reader)
		{
			var list = new List<T>();
			bool scalar = IsScalar(typeof(T));
			var columns = scalar ? null : Columns(typeof(T)).Where(c => c.Value.CanWrite).ToList();
			var map = scalar ? null : Enumerable.Range(0, reader.FieldCount)
				.Select(i => columns.FirstOrDefault(c => SameName(c.Key, reader.GetName(i))).Value).ToArray();
			while (reader.Read())
			{
				if (scalar)
				{
					list.Add((T)ToType(reader.GetValue(0), typeof(T)));
					continue;
				}
				var item = Activator.CreateInstance<T>();
				for (int i = 0; i < map.Length; i++)
					map[i]?.SetValue(item, ToType(reader.GetValue(i), map[i].PropertyType));
				list.Add(item);
			}
			return list;
		}

		static object ToType(object value, Type type)
		{
			var target = Nullable.GetUnderlyingType(type) ?? type;
			if (value == null || value is DBNull)
				return type.IsValueType && target == type ? Activator.CreateInstance(type) : null;
			if (target.IsInstanceOfType(value))
				return value;
			if (target.IsEnum)
				return Enum.ToObject(target, Convert.ChangeType(value, Enum.GetUnderlyingType(target), CultureInfo.InvariantCulture));
			return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
		}
		#endregion
	}
}
