/*
 * Awaitable repository contract for AbsentTypeModel, adding a criteria-filtered list to
 * IBaseRepoAsync.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public interface IAbsentTypeRepo : IBaseRepoAsync<AbsentTypeModel>
    {
        Task<List<AbsentTypeModel>> GetList(AbsentTypeRepoGetListCriteria crit);
    }
}
