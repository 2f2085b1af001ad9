/*
 * Extension methods that pick, from injected databases, the first one whose connection string
 * carries a given tag, and return null when none does. One overload serves IDatabase, the other
 * ISunDatabase.
 */
using PetaPoco;
using PetaPoco.Providers;
using System.Collections.Generic;
using System.Linq;

namespace SoltaZa
{
    public static class PetaPocoHelper
    {
        public static IDatabase GetDB(this IEnumerable<IDatabase> dBs, string name)
        {
            return dBs.FirstOrDefault(m => ConnectionStringUtils.HasDatabaseTag(m.ConnectionString, name));
        }
        public static ISunDatabase GetDB(this IEnumerable<ISunDatabase> dBs, string name)
        {
            return dBs.FirstOrDefault(m => ConnectionStringUtils.HasDatabaseTag(m.ConnectionString, name));
        }
    }

}
