/*
 * Awaitable repository contract for AccomModel that extends IBaseRepoAsync with a usage-enriched
 * list, tariff term lookups and three child sets: AccomHuur, AccomOpmerk and AccomVerhuur. Huur
 * and Opmerk children are listed by their parent ac_id, while GetAccomVerhuurList takes no
 * argument. Each child set has an item get, a list, an insert returning an int, and an update and
 * delete returning a bool.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public interface IAccomRepo : IBaseRepoAsync<AccomModel>
    {
        Task<List<AccomMetGebruikModel>> GetListMetGebruik(AccomRepoGetListMetGebruikCriteria crit, string orderBy);
        Task<List<AccomTariefTermijnModel>> GetAccomTariefTermijnList();

        Task<AccomHuurModel> GetAccomHuurItem(int ah_id);
        Task<List<AccomHuurModel>> GetAccomHuurList(int ac_id);
        Task<int> InsertAccomHuur(AccomHuurModel model);
        Task<bool> UpdateAccomHuur(AccomHuurModel model);
        Task<bool> DeleteAccomHuur(int ah_id);

        Task<AccomOpmerkModel> GetAccomOpmerkItem(int ao_id);
        Task<List<AccomOpmerkModel>> GetAccomOpmerkList(int ac_id);
        Task<int> InsertAccomOpmerk(AccomOpmerkModel model);
        Task<bool> UpdateAccomOpmerk(AccomOpmerkModel model);
        Task<bool> DeleteAccomOpmerk(int ao_id);

        Task<AccomVerhuurModel> GetAccomVerhuurItem(int av_id);
        Task<List<AccomVerhuurModel>> GetAccomVerhuurList();
        Task<int> InsertAccomVerhuur(AccomVerhuurModel model);
        Task<bool> UpdateAccomVerhuur(AccomVerhuurModel model);
        Task<bool> DeleteAccomVerhuur(int av_id);
        /// <summary>
        /// Filters by a list of filiaal ids rather than a single id.
        /// </summary>
        Task<List<ScanManAccomModel>> GetScanManAccomList(List<int> filiaalIds);
        /// <summary>
        /// Separate from GetAccomTariefTermijnList above, because it returns the TariefTermijnModel
        /// type that IAutoRepo also declares.
        /// </summary>
        Task<List<TariefTermijnModel>> GetTariefTermijnList();
    }
}
