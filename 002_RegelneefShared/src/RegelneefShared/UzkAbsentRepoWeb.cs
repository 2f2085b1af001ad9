/*
 * Client calls for UzkAbsent records under the "uzkabsent" segment. Besides standard CRUD, it
 * covers plan list, email, id lookup, summary and date-range overlap queries. Several methods wrap
 * their parameters in a criteria object and send it as the POST body of ExecRestList, so scalar
 * arguments such as dates travel in the body instead of URL segments.
 */
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;
using SoltaZa;
using Flurl.Http;
using Flurl.Http.Configuration;

namespace RegelneefShared
{
    public class UzkAbsentRepoWeb : BaseRepoWeb, IUzkAbsentRepo, IBaseRepoAsync<UzkAbsentModel>
    {
        public UzkAbsentRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "uzkabsent";
        }

        public async Task<UzkAbsentModel> GetItem(int id)
        {
            SunHttpRequest request = NewGet(NewUrl(id.Str()));
            return await ExecRest<UzkAbsentModel>(request);
        }

        public async Task<List<UzkAbsentModel>> GetList()
        {
            SunHttpRequest request = NewGet(NewUrl());
            return await ExecRestList<UzkAbsentModel>(request);
        }

        public async Task<int> Insert(UzkAbsentModel model)
        {
            SunHttpRequest request = NewPost(NewUrl());
            return await ExecRest<int>(request, model);
        }

        public async Task<bool> Update(UzkAbsentModel model)
        {
            SunHttpRequest request = NewPatch(NewUrl());
            return await ExecRest<bool>(request, model);
        }

        public async Task<bool> Delete(int id)
        {
            SunHttpRequest request = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(request);
        }

        public async Task<List<PlanlijstAbsentModel>> GetPlanlijst(UzkAbsentRepoGetPlanlijstCriteria crit, string orderBy)
        {
            // orderBy goes as a URL segment and the filter goes in the body, as in the uren
            // werkbrief list query.
            SunHttpRequest request = NewPost(NewUrl("GetPlanlijst", orderBy));
            return await ExecRestList<PlanlijstAbsentModel>(request, crit);
        }

        public async Task<List<RepEmailModel>> GetRepEmail(List<int> uzkAbsentIds)
        {
            // The id list is wrapped in a GetRepEmailCriteria under Ids instead of being posted as
            // a bare list.
            GetRepEmailCriteria crit = new GetRepEmailCriteria() { Ids = uzkAbsentIds };
            SunHttpRequest request = NewPost(NewUrl("GetRepEmail"));
            return await ExecRestList<RepEmailModel>(request, crit);
        }

        public async Task<List<int>> GetUzkAbsentIds(List<int> uzkIds, DateTime date)
        {
            SunHttpRequest request = NewPost(NewUrl("GetUzkAbsentIds"));
            // Both the ids and the date go in the body, so DateStr is not applied here, unlike the
            // uren calls that put dates into the URL.
            UzkAbsentRepoGetUzkAbsentIdsCriteria crit = new UzkAbsentRepoGetUzkAbsentIdsCriteria() { uzkIds = uzkIds, date = date };
            return await ExecRestList<int>(request, crit);
        }

        public async Task<List<UzkAbsentSimpleModel>> GetUzkAbsentSimpleList(List<int> dates, int uk_id)
        {
            SunHttpRequest request = NewPost(NewUrl("GetUzkAbsentSimpleList"));
            // dates is a list of ints rather than DateTime values, and it is sent together with
            // uk_id in one criteria body.
            UzkAbsentRepoGetUzkAbsentSimpleListCriteria crit = new UzkAbsentRepoGetUzkAbsentSimpleListCriteria() { dates = dates, uk_id = uk_id };
            return await ExecRestList<UzkAbsentSimpleModel>(request, crit);
        }

        public async Task<List<UzkAbsentSummaryModel>> GetUzkAbsentSummaryModel(int uk_id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetUzkAbsentSummaryModel", uk_id.Str()));
            return await ExecRestList<UzkAbsentSummaryModel>(request);
        }

        public async Task<List<UzkAbsentDateRangeOverlapModel>> GetDateRangeOverlap(DateTime startDate, DateTime endDate, int uk_id, int ub_id)
        {
            SunHttpRequest request = NewPost(NewUrl("GetDateRangeOverlap"));
            // The parameters are renamed on the way: uk_id becomes itemId and ub_id becomes
            // itemUsageId, while startDate and endDate keep their names.
            GetDateRangeOverlapCriteria crit = new GetDateRangeOverlapCriteria() { startDate = startDate, endDate = endDate, itemId = uk_id, itemUsageId = ub_id };
            return await ExecRestList<UzkAbsentDateRangeOverlapModel>(request, crit);
        }
    }
}
