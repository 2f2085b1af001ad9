/*
 * Client for the uzkaccom web endpoints. Each method builds a request with the inherited NewGet,
 * NewPost, NewPatch or NewDelete helpers over a URL from NewUrl, then awaits ExecRest for a single
 * value or ExecRestList for a list. The constructor sets baseSegment, and no other state is
 * written here, so the calls can be made in any order.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public class UzkAccomRepoWeb : BaseRepoWeb, IUzkAccomRepo
	{
		public UzkAccomRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
		{
			// baseSegment is assigned after the base constructor has already run, so the base
			// constructor cannot see this value.
			this.baseSegment = "uzkaccom";
		}

		public async Task<UzkAccomModel> GetItem(int id)
		{
			var req = NewGet(NewUrl(id.Str()));
			return await ExecRest<UzkAccomModel>(req);
		}

		public async Task<List<UzkAccomModel>> GetList()
		{
			var req = NewGet(NewUrl());
			return await ExecRestList<UzkAccomModel>(req);
		}

		public async Task<int> Insert(UzkAccomModel model)
		{
			var req = NewPost(NewUrl());
			return await ExecRest<int>(req, model);
		}

		public async Task<bool> Update(UzkAccomModel model)
		{
			// The URL carries no id, so whatever identifies the record to patch travels only in
			// the model body.
			var req = NewPatch(NewUrl());
			return await ExecRest<bool>(req, model);
		}

		public async Task<bool> Delete(int id)
		{
			var req = NewDelete(NewUrl(id.Str()));
			return await ExecRest<bool>(req);
		}

        public async Task<List<UzkAccomDateRangeOverlapModel>> GetDateRangeOverlap(DateTime startDate, DateTime endDate, int uk_id, int ua_id)
        {
            var req = NewPost(NewUrl("GetDateRangeOverlap"));

            // The parameters are renamed on the way out: uk_id becomes itemId and ua_id becomes
            // itemUsageId in the shared criteria type.
            GetDateRangeOverlapCriteria crit = new()
            {
                startDate = startDate,
                endDate = endDate,
                itemId = uk_id,
                itemUsageId = ua_id
            };

            return await ExecRestList<UzkAccomDateRangeOverlapModel>(req, crit);
        }

        public async Task<List<PlanbordAccomModel>> GetPlanbord(UzkAccomRepoGetPlanbordCriteria crit, string orderBy)
        {
            // orderBy is passed to NewUrl as a path segment after GetPlanbord, while the filter
            // criteria go in the POST body.
            var req = NewPost(NewUrl("GetPlanbord", orderBy));
            return await ExecRestList<PlanbordAccomModel>(req, crit);
        }

        public async Task<List<PlanlijstAccomModel>> GetPlanlijst(UzkAccomRepoGetPlanlijstCriteria crit, string orderBy)
        {
            var req = NewPost(NewUrl("GetPlanlijst", orderBy));
            return await ExecRestList<PlanlijstAccomModel>(req, crit);
        }

        public async Task<List<RepEmailModel>> GetRepEmail(List<int> uzkAccomIds)
        {
            GetRepEmailCriteria crit = new()
            {
                Ids = uzkAccomIds,
            };

            var req = NewPost(NewUrl("GetRepEmail"));

            return await ExecRestList<RepEmailModel>(req, crit);
        }

        public async Task<List<UzkAccomSummaryModel>> GetUzkAccomSummaryModel(int uk_id)
        {
            var req = NewGet(NewUrl("GetUzkAccomSummaryModel", uk_id.Str() ));
            return await ExecRestList<UzkAccomSummaryModel>(req);
        }
    }
}
