/*
 * Awaitable repository contract for AutoModel. It extends IBaseRepoAsync with four child sets
 * listed by the parent au_id: AutoKosten, AutoSchade, AutoOpmerk and AutoStand, each with an item
 * get, a list, an insert, an update and a delete. It also declares a usage-enriched list, a check
 * for one stand reading, filiaal-filtered lookups and three reports over a list of AutoIds.
 * AutoSchade and AutoStand both call their own id as_id, so the parameter name alone does not tell
 * them apart.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public interface IAutoRepo : IBaseRepoAsync<AutoModel>
    {
        Task<AutoKostenModel> GetAutoKostenItem(int ak_id);
        Task<List<AutoKostenModel>> GetAutoKostenList(int au_id);
        Task<int> InsertAutoKosten(AutoKostenModel model);
        Task<bool> UpdateAutoKosten(AutoKostenModel model);
        Task<bool> DeleteAutoKosten(int ak_id);

        Task<AutoSchadeModel> GetAutoSchadeItem(int as_id);
        Task<List<AutoSchadeModel>> GetAutoSchadeList(int au_id);
        Task<int> InsertAutoSchade(AutoSchadeModel model);
        Task<bool> UpdateAutoSchade(AutoSchadeModel model);
        Task<bool> DeleteAutoSchade(int as_id);

        Task<AutoOpmerkModel> GetAutoOpmerkItem(int ao_id);
        Task<List<AutoOpmerkModel>> GetAutoOpmerkList(int au_id);
        Task<int> InsertAutoOpmerk(AutoOpmerkModel model);
        Task<bool> UpdateAutoOpmerk(AutoOpmerkModel model);
        Task<bool> DeleteAutoOpmerk(int ao_id);

        Task<AutoStandModel> GetAutoStandItem(int as_id);
        Task<List<AutoStandModel>> GetAutoStandList(int au_id);
        Task<int> InsertAutoStand(AutoStandModel model);
        Task<bool> UpdateAutoStand(AutoStandModel model);
        Task<bool> DeleteAutoStand(int as_id);
        Task<List<AutoMetGebruikModel>> GetListMetGebruik(AutoRepoGetListMetGebruikCriteria crit, string orderBy);

        //// special
        Task<AutoStandProblemModel> AutoStandCheck(int au_id, int as_id, DateTime datum, int stand);
        /// <summary>
        /// Filters by a list of filiaal ids, like IAccomRepo.GetScanManAccomList.
        /// </summary>
        Task<List<ScanManAutoModel>> GetScanManAutoList(List<int> filiaalIds);
        Task<List<TariefTermijnModel>> GetTariefTermijnList();
        /// <summary>
        /// Takes only the car ids, without the startDatum and eindDatum range that the two reports
        /// below take.
        /// </summary>
        Task<List<AutoKostenReportModel>> GetAutoKostenReport(List<int> AutoIds);
        Task<List<AutoStandReportModel>> GetAutoStandReport(List<int> AutoIds, DateTime startDatum, DateTime eindDatum);
        /// <summary>
        /// Rows come back as plain objects, so callers get no compile-time row type.
        /// </summary>
        Task<List<object>> GetAutoKostenPerSoortReport(List<int> AutoIds, DateTime startDatum, DateTime eindDatum);
    }
}
