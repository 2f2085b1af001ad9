/*
 * Awaitable repository contract for DossierLocModel with one extra criteria-filtered list query.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public interface IDossierLocRepo : IBaseRepoAsync<DossierLocModel>
    {
        Task<List<DossierLocModel>> GetList(DossierLocRepoGetListCriteria crit);
    }
}
