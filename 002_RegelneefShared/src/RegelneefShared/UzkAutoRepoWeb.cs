/*
 * Client for the uzkauto web endpoints. Besides get, list, insert, patch and delete, it offers
 * planner lookups keyed by a date, overlap checks and planning views. Every method only assembles
 * a request from the inherited builders and awaits ExecRest or ExecRestList. Ids and
 * DateStr(datum) go in as URL segments, and lists and criteria objects go in as the body.
 * baseSegment, set once in the constructor, is the only state written here.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public class UzkAutoRepoWeb : BaseRepoWeb, IUzkAutoRepo
	{
		public UzkAutoRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
		{
			this.baseSegment = "uzkauto";
		}

		public async Task<UzkAutoModel> GetItem(int id)
		{
			var req = NewGet(NewUrl(id.Str()));
			return await ExecRest<UzkAutoModel>(req);
		}

		public async Task<List<UzkAutoModel>> GetList()
		{
			var req = NewGet(NewUrl());
			return await ExecRestList<UzkAutoModel>(req);
		}

		/// <summary>
		/// Insert returns the int that ExecRest yields, while Update and Delete return a bool.
		/// </summary>
		public async Task<int> Insert(UzkAutoModel model)
		{
			var req = NewPost(NewUrl());
			return await ExecRest<int>(req, model);
		}

		public async Task<bool> Update(UzkAutoModel model)
		{
			var req = NewPatch(NewUrl());
			return await ExecRest<bool>(req, model);
		}

		public async Task<bool> Delete(int id)
		{
			var req = NewDelete(NewUrl(id.Str()));
			return await ExecRest<bool>(req);
		}


        public async Task<List<AutoPlannerAutoModel>> GetAutoPlannerAutoList(DateTime datum)
        {
            // The date is sent as a path segment through DateStr, so this GET request carries no
            // body.
            var req = NewGet(NewUrl("GetAutoPlannerAutoList", DateStr(datum)));
            return await ExecRestList<AutoPlannerAutoModel>(req);
        }

        public async Task<List<AutoPlannerGebruikModel>> GetAutoPlannerGebruikList(int au_id, DateTime datum)
        {
            // Segment order is au_id first, then the date; swapping them changes the URL that is
            // called.
            var req = NewGet(NewUrl("GetAutoPlannerGebruikList", au_id.Str(), DateStr(datum)));
            return await ExecRestList<AutoPlannerGebruikModel>(req);
        }

        public async Task<List<AutoPlannerPlaatsingModel>> GetAutoPlannerPlaatsingList(List<int> PlaatsingIds, DateTime datum)
        {
            // POST lets the id list travel as the body, unwrapped, while the date stays in the
            // URL.
            var req = NewPost(NewUrl("GetAutoPlannerPlaatsingList", DateStr(datum)));
            return await ExecRestList<AutoPlannerPlaatsingModel>(req, PlaatsingIds);
        }

        public async Task<AutoPlannerKlantInfoModel> GetAutoPlannerKlantInfo(int kl_id, int av_id)
        {
            var req = NewGet(NewUrl("GetAutoPlannerKlantInfo", kl_id.Str(), av_id.Str()));
            return await ExecRest<AutoPlannerKlantInfoModel>(req);
        }

        public async Task<int> GetCount(List<int> UzkIds, DateTime datum)
        {
            var req = NewPost(NewUrl("GetCount", DateStr(datum)));
            // As in the placement call, the raw UzkIds list is the body and the date is a URL
            // segment; the result is a single int.
            return await ExecRest<int>(req, UzkIds);
        }
        public async Task<List<UzkAutoDateRangeOverlapModel>> GetDateRangeOverlap(DateTime startDate, DateTime endDate, int au_id, int ut_id, int ar_id, int uk_id)
        {
            var req = NewPost(NewUrl("GetDateRangeOverlap"));

            // This call uses its own criteria type carrying four ids, not the shared
            // GetDateRangeOverlapCriteria filled by the accommodation and goods repositories.
            UzkAutoRepoGetDateRangeOverlapCriteria crit = new() 
            {
                startDate = startDate,
                endDate = endDate,
                au_id = au_id,
                ut_id = ut_id,
                ar_id = ar_id,
                uk_id = uk_id
            };

            return await ExecRestList<UzkAutoDateRangeOverlapModel>(req, crit);
        }
        public async Task<List<PlanbordAutoModel>> GetPlanbord(UzkAutoRepoGetPlanbordCriteria crit, string orderBy)
        {
            // orderBy rides in the URL after GetPlanbord; GetPlanlijst below follows the same
            // pattern.
            var req = NewPost(NewUrl("GetPlanbord", orderBy));
            return await ExecRestList<PlanbordAutoModel>(req, crit);
        }
        public async Task<List<PlanlijstAutoModel>> GetPlanlijst(UzkAutoRepoGetPlanlijstCriteria crit, string orderBy)
        {
            var req = NewPost(NewUrl("GetPlanlijst", orderBy));
            return await ExecRestList<PlanlijstAutoModel>(req, crit);
        }

        public async Task<List<RepEmailModel>> GetRepEmail(List<int> uzkAutoIds)
        {
            // The ids are wrapped in GetRepEmailCriteria under Ids, so the body is an object
            // rather than a bare list as in GetCount.
            GetRepEmailCriteria crit = new()
            {
                Ids = uzkAutoIds,
            };

            var req = NewPost(NewUrl("GetRepEmail"));

            return await ExecRestList<RepEmailModel>(req, crit);
        }

        public async Task<List<UzkAutoSummaryModel>> GetUzkAutoSummaryModel(int uk_id)
        {
            // Returns a list, with uk_id as the only segment after the action name.
            var req = NewGet(NewUrl("GetUzkAutoSummaryModel", uk_id.Str()));
            return await ExecRestList<UzkAutoSummaryModel>(req);
        }
    }
}
