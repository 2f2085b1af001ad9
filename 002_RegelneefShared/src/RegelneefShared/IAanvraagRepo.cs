/*
 * Declares the awaitable data-access contract for AanvraagModel records. It extends IBaseRepoAsync
 * with filtered list queries, a copy operation, and item, list, insert, update and delete sets for
 * child records. Child lists are fetched by the parent av_id and single children by their own id.
 * Four Save...List methods pair an av_id with a list of int ids, so a whole selection is written
 * in one call. Every member returns a Task, so each call is awaited.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public interface IAanvraagRepo : IBaseRepoAsync<AanvraagModel>
    {
        /// <summary>
        /// Both list queries take a criteria object plus an orderBy string that sets the row order.
        /// </summary>
        Task<List<AanvraagExtModel>> GetExtList(AanvraagRepoGetExtListCriteria crit, string orderBy);
        Task<List<PlanlijstVoorstelModel>> GetPlanlijstVoorstel(AanvraagRepoGetPlanlijstVoorstelCriteria crit, string orderBy);
        /// <summary>
        /// Takes the source av_id, a us_id and an av_oms text, and yields an int result.
        /// </summary>
        Task<int> Copy(int av_idSource, int us_id, string av_oms);
        /// <summary>
        /// Fetches AanvraagDatModel rows for one av_id within the range given by datum1 and datum2.
        /// </summary>
        Task<List<AanvraagDatModel>> GetAanvraagDatList(int av_id, DateTime datum1, DateTime datum2);
        /// <summary>
        /// Unlike the id-list savers below, this takes full models and no separate av_id.
        /// </summary>
        Task<bool> SaveAanvraagDatList(List<AanvraagDatModel> list);
        Task<bool> SaveAanvraagCertiList(int av_id, List<int> certiIds);
        Task<bool> SaveAanvraagKenmerkList(int av_id, List<int> kenmerkIds);
        Task<bool> SaveAanvraagOpleidList(int av_id, List<int> opleidIds);
        Task<bool> SaveAanvraagUzkNiveauList(int av_id, List<int> uzkNiveauIds);
        Task<bool> SaveAanvraagTaalInfoList(int av_id, List<TaalInfoItem> taalInfoItemList);
        Task<AanvraagFunctieModel> GetAanvraagFunctieItem(int af_id);
        Task<List<AanvraagFunctieModel>> GetAanvraagFunctieList(int av_id);
        Task<int> InsertAanvraagFunctie(AanvraagFunctieModel model);
        Task<bool> UpdateAanvraagFunctie(AanvraagFunctieModel model);
        Task<bool> DeleteAanvraagFunctie(int af_id);
        Task<AanvraagOpmerkModel> GetAanvraagOpmerkItem(int ao_id);
        Task<List<AanvraagOpmerkModel>> GetAanvraagOpmerkList(int av_id);
        Task<int> InsertAanvraagOpmerk(AanvraagOpmerkModel model);
        Task<bool> UpdateAanvraagOpmerk(AanvraagOpmerkModel model);
        Task<bool> DeleteAanvraagOpmerk(int ao_id);
        Task<AanvraagUzkModel> GetAanvraagUzkItem(int au_id);
        /// <summary>
        /// Overload that finds the child by its parent av_id together with uk_id, instead of by
        /// au_id.
        /// </summary>
        Task<AanvraagUzkModel> GetAanvraagUzkItem(int av_id, int uk_id);
        Task<List<AanvraagUzkModel>> GetAanvraagUzkList(int av_id);
        Task<int> InsertAanvraagUzk(AanvraagUzkModel model);
        Task<bool> UpdateAanvraagUzk(AanvraagUzkModel model);
        Task<bool> DeleteAanvraagUzk(int au_id);
        Task<AanvraagUzkStapModel> GetAanvraagUzkStapItem(int us_id);
        Task<List<AanvraagUzkStapModel>> GetAanvraagUzkStapList(int au_id);
        Task<int> InsertAanvraagUzkStap(AanvraagUzkStapModel model);
        Task<bool> UpdateAanvraagUzkStap(AanvraagUzkStapModel model);
        Task<bool> DeleteAanvraagUzkStap(int us_id);
        Task<AanvraagOmsModel> GetAanvraagOmsItem(int ao_id);
        /// <summary>
        /// Takes no parent id, unlike the other child lists.
        /// </summary>
        Task<List<AanvraagOmsModel>> GetAanvraagOmsList();
        Task<int> InsertAanvraagOms(AanvraagOmsModel model);
        Task<bool> UpdateAanvraagOms(AanvraagOmsModel model);
        Task<bool> DeleteAanvraagOms(int ao_id);
        Task<List<AanvraagUzkSummaryModel>> GetAanvraagUzkSummaryModel(int uk_id);
        /// <summary>
        /// The filter arrives as a whereClause string built by the caller; onlyIfThereWereChanges
        /// and checkDate are passed alongside it.
        /// </summary>
        Task<AanvraagExportListModel> GetAanvraagExportList(string whereClause, bool onlyIfThereWereChanges, DateTime checkDate);
        Task<List<AanvraagGeslachtModel>> GetGeslachtList();
        Task<List<AanvraagPlanbordModel>> GetAanvraagPlanbordList();
    }
}
