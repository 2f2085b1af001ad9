/*
 * Awaitable repository contract for ActieModel records. It adds lists by action type and reference
 * id, per-user alert, summary and detail lists, seen and done state changes, notifications and
 * category management. Most queries are keyed by us_id. The state setters take either a us_id with
 * a list of action ids or a single ac_id. SetActiesAlsGezien, SetActieAlsOnGezien and
 * SetActieGereed return a bare Task with no result.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public interface IActieRepo : IBaseRepoAsync<ActieModel>
    {
        Task<List<ActieModel>> GetList(ActieTypeEnum actieType, int actieRefId);
        Task<List<ActieAlertModel>> GetActieAlertList(int us_id);
        /// <summary>
        /// Takes the same seven incl flags as GetActieDetailList, plus objectFilterType and
        /// objectFilterId, which the detail list lacks.
        /// </summary>
        Task<List<ActieSummaryModel>> GetActieSummaryList(int us_id, int us_idFrom, bool inclGereed, bool inclKlant, bool inclUzk, bool inclAccom, 
                                                    bool inclAuto, bool inclAanvraag, bool inclBemiddel, int objectFilterType, int objectFilterId);
        Task<List<ActieDetailModel>> GetActieDetailList(int us_id, int us_idFrom, bool inclGereed, bool inclKlant, bool inclUzk, bool inclAccom, 
                                                    bool inclAuto, bool inclAanvraag, bool inclBemiddel);
        Task SetActiesAlsGezien(int us_id, List<int> actieIds);
        Task SetActieAlsOnGezien(int ac_id);
        Task SetActieGereed(int ac_id);
        Task<List<RemindMinutesModel>> GetRemindMinutesList();
        Task<int> SendActieRefreshNotify(int us_id);

        Task<ActieNotificationsResult> SendActieNotifications(ActieRefreshModel model);

        /// <summary>
        /// Categories have an item get, a list, an insert, an update and a delete, all keyed by
        /// ct_id.
        /// </summary>
        Task<List<ActieCatModel>> GetActieCatList(ActieRepoGetActieCatListCriteria crit);
        Task<ActieCatModel> GetActieCatItem(int ct_id);
        Task<int> InsertActieCat(ActieCatModel model);
        Task<bool> UpdateActieCat(ActieCatModel model);
        Task<bool> DeleteActieCat(int ct_id);
        Task<List<ActieTypeModel>> GetActieTypeList();
        Task<int> GetMainObjectId(int ac_id);
    }
}
