/*
 * Awaitable repository contract for CaoModel, adding a criteria-filtered list and a parameterless
 * ScanMan list.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public interface ICaoRepo : IBaseRepoAsync<CaoModel>
    {
        Task<List<CaoModel>> GetList(CaoRepoGetListCriteria crit);
        Task<List<ScanManCaoModel>> GetScanManCaoList();
    }
}
