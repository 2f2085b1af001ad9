/*
 * Contract with a single call that checks for and runs database updates, returning log entries.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public interface IDBUpdateRepo
    {
        Task<List<DBUpdateLogModel>> CheckAndExecuteDBUpdate();
    }
}
