/*
 * Holds database connection settings: three get-only connection strings beside settable Server,
 * Database, DbUser and DbPw. It also has two log file settings, a ServiceUrl and a PublicKeys
 * list.
 */
using System.Collections.Generic;

namespace RegelneefShared
{
	public interface IRegelneefDataSettings
	{
		string ConnectionString { get; }
		string ConnectionStringReadonly { get; }
		string ConnectionStringSoltaZa { get; }
		string Server { get; set; }
		string Database { get; set; }
		string DbUser { get; set; }
		string DbPw { get; set; }
		string LogFileForAll { get; set; }
		string LogFileForErrors { get; set; }
		string ServiceUrl { get; set; }
		List<string> PublicKeys { get; set; }


	}
}
