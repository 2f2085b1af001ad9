/*
 * Standalone contract, not based on IBaseRepoAsync, for BureauModel records addressed by a string
 * uid.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public interface IBureauRepo
    {
        Task<BureauModel> GetItem(string uid);
        Task<List<BureauModel>> GetList();
        Task<int> Insert(BureauModel model);
        Task<bool> Update(BureauModel model);
        Task<bool> Delete(string uid);
    }
}
