/*
 * Web client for uzkgoed records, offering basic CRUD, a filtered list, a planning list, overlap
 * checks, RepEmail lookup and summaries. All of them are built from the inherited request helpers
 * and awaited through ExecRest or ExecRestList. baseSegment, set in the constructor, is the only
 * state written.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public class UzkGoedRepoWeb : BaseRepoWeb, IUzkGoedRepo
	{
		public UzkGoedRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
		{
			this.baseSegment = "uzkgoed";
		}

		public async Task<UzkGoedModel> GetItem(int id)
		{
			var req = NewGet(NewUrl(id.Str()));
			return await ExecRest<UzkGoedModel>(req);
		}

		public async Task<List<UzkGoedModel>> GetList()
		{
			var req = NewGet(NewUrl());
			return await ExecRestList<UzkGoedModel>(req);
		}

		public async Task<int> Insert(UzkGoedModel model)
		{
			var req = NewPost(NewUrl());
			return await ExecRest<int>(req, model);
		}

		public async Task<bool> Update(UzkGoedModel model)
		{
			var req = NewPatch(NewUrl());
			return await ExecRest<bool>(req, model);
		}

		public async Task<bool> Delete(int id)
		{
			var req = NewDelete(NewUrl(id.Str()));
			return await ExecRest<bool>(req);
		}

		/// <summary>
		/// Overloads the parameterless GetList: it POSTs to GetList with uk_id as a segment and the
		/// uzkGoedIds list as the raw body.
		/// </summary>
		public async Task<List<UzkGoedModel>> GetList(int uk_id, List<int> uzkGoedIds)
		{
			var req = NewPost(NewUrl("GetList", uk_id.Str()));

			return await ExecRestList<UzkGoedModel>(req, uzkGoedIds);
		}

        public async Task<List<PlanlijstGoedModel>> GetPlanlijst(UzkGoedRepoGetPlanlijstCriteria crit, string orderBy)
        {
            // orderBy becomes a URL segment; the criteria go in the body.
            var req = NewPost(NewUrl("GetPlanlijst", orderBy));
            return await ExecRestList<PlanlijstGoedModel>(req, crit);
        }

        public async Task<List<UzkGoedDateRangeOverlapModel>> GetDateRangeOverlap(DateTime startDate, DateTime endDate, int gd_id, int ug_id)
        {
            var req = NewPost(NewUrl("GetDateRangeOverlap"));

            // gd_id is sent as itemId and ug_id as itemUsageId, in the same shared criteria type
            // the accommodation repository fills.
            GetDateRangeOverlapCriteria crit = new()
            {
                startDate = startDate,
                endDate = endDate,
                itemId = gd_id,
                itemUsageId = ug_id
            };

            return await ExecRestList<UzkGoedDateRangeOverlapModel>(req, crit);
        }

        public async Task<List<RepEmailModel>> GetRepEmail(List<int> uzkGoedIds)
        {
            // The id list is wrapped in GetRepEmailCriteria rather than sent bare as in the
            // GetList overload above.
            GetRepEmailCriteria crit = new()
            {
                Ids = uzkGoedIds,
            };

            var req = NewPost(NewUrl("GetRepEmail"));

            return await ExecRestList<RepEmailModel>(req, crit);
        }

        public async Task<List<UzkGoedSummaryModel>> GetUzkGoedSummaryModel(int uk_id)
        {
            var req = NewGet(NewUrl("GetUzkGoedSummaryModel", uk_id.Str()));
            return await ExecRestList<UzkGoedSummaryModel>(req);
        }
    }
}
