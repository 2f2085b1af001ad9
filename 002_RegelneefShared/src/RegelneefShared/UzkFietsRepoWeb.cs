/*
 * Web client for uzkfiets records. It offers the same get, list, insert, patch and delete calls as
 * its siblings, plus a planning list and a summary lookup. Each call is built with the inherited
 * request helpers and awaited through ExecRest or ExecRestList.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public class UzkFietsRepoWeb : BaseRepoWeb, IUzkFietsRepo
	{
		public UzkFietsRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
		{
			this.baseSegment = "uzkfiets";
		}

		public async Task<UzkFietsModel> GetItem(int id)
		{
			var req = NewGet(NewUrl(id.Str()));
			return await ExecRest<UzkFietsModel>(req);
		}

		public async Task<List<UzkFietsModel>> GetList()
		{
			var req = NewGet(NewUrl());
			return await ExecRestList<UzkFietsModel>(req);
		}

		public async Task<int> Insert(UzkFietsModel model)
		{
			var req = NewPost(NewUrl());
			return await ExecRest<int>(req, model);
		}

		public async Task<bool> Update(UzkFietsModel model)
		{
			var req = NewPatch(NewUrl());
			return await ExecRest<bool>(req, model);
		}

		public async Task<bool> Delete(int id)
		{
			var req = NewDelete(NewUrl(id.Str()));
			return await ExecRest<bool>(req);
		}

        public async Task<List<PlanlijstFietsModel>> GetPlanlijst(UzkFietsRepoGetPlanlijstCriteria crit)
        {
            // Unlike the accommodation, car and goods versions, no orderBy segment is sent; only
            // the criteria body shapes the result.
            var req = NewPost(NewUrl("GetPlanlijst"));
            return await ExecRestList<PlanlijstFietsModel>(req, crit);
        }

        public async Task<List<UzkFietsSummaryModel>> GetUzkFietsSummaryModel(int uk_id)
        {
            // uk_id goes in the URL and the GET has no body.
            var req = NewGet(NewUrl("GetUzkFietsSummaryModel", uk_id.Str()));
            return await ExecRestList<UzkFietsSummaryModel>(req);
        }
    }
}
