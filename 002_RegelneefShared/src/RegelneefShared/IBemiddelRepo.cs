/*
 * Awaitable repository contract for BemiddelModel. It adds a criteria list, a parameterless
 * ScanMan list, and item get, list, insert, update and delete for BemiddelOpmerk children, which
 * are listed by their parent bm_id.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public interface IBemiddelRepo : IBaseRepoAsync<BemiddelModel>
    {
        Task<List<BemiddelModel>> GetList(BemiddelRepoGetListCriteria crit);
        Task<List<ScanManBemiddelModel>> GetScanManBemiddelList();

        Task<BemiddelOpmerkModel> GetBemiddelOpmerkItem(int bo_id);
        Task<List<BemiddelOpmerkModel>> GetBemiddelOpmerkList(int bm_id);
        Task<int> InsertBemiddelOpmerk(BemiddelOpmerkModel model);
        Task<bool> UpdateBemiddelOpmerk(BemiddelOpmerkModel model);
        Task<bool> DeleteBemiddelOpmerk(int bo_id);
    }
}
