/*
 * Awaitable repository contract for CertiModel with one extra criteria-filtered list query.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public interface ICertiRepo : IBaseRepoAsync<CertiModel>
    {
        Task<List<CertiModel>> GetList(CertiRepoGetListCriteria crit);
    }
}
