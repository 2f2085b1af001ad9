/*
 * A PetaPoco Database subclass that adds no behavior; each constructor passes straight to the
 * matching base constructor. The ISunDatabase interface lets it be injected and resolved
 * separately from plain IDatabase instances, as PetaPocoHelper.GetDB does.
 */
using PetaPoco;
using PetaPoco.Core;
using System.Data;
using System.Data.Common;

namespace SoltaZa
{
    public class SunDatabase : Database, ISunDatabase
    {
        public SunDatabase(IDatabaseBuildConfiguration configuration) : base(configuration) { }
        public SunDatabase(IDbConnection connection, IMapper defaultMapper = null) : base(connection, defaultMapper) { }
        public SunDatabase(string connectionString, string providerName, IMapper defaultMapper = null) : base(connectionString, providerName, defaultMapper) { }
        public SunDatabase(string connectionString, DbProviderFactory factory, IMapper defaultMapper = null) : base(connectionString, factory, defaultMapper) { }
        public SunDatabase(string connectionString, IProvider provider, IMapper defaultMapper = null) : base(connectionString, provider, defaultMapper) { }
    }

    public interface ISunDatabase : IDatabase, IDiagnostics
    {

    }
}
