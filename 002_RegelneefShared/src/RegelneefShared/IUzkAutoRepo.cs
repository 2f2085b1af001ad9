/*
 * Adds planlijst, planbord, e-mail, summary and overlap queries to the base UzkAutoModel
 * repository. It also adds AutoPlanner lookups and a count of UzkIds for a datum.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IUzkAutoRepo : IBaseRepoAsync<UzkAutoModel>
	{
		Task<List<PlanlijstAutoModel>> GetPlanlijst(UzkAutoRepoGetPlanlijstCriteria crit, string orderBy);
		Task<List<RepEmailModel>> GetRepEmail(List<int> uzkAutoIds);
		/// <summary>
		/// The overlap check takes four ids, au_id, ut_id, ar_id and uk_id, unlike the two-id form
		/// in the other Uzk repositories.
		/// </summary>
		Task<List<UzkAutoDateRangeOverlapModel>> GetDateRangeOverlap(DateTime startDate, DateTime endDate, int au_id, int ut_id, int ar_id, int uk_id);
		Task<List<UzkAutoSummaryModel>> GetUzkAutoSummaryModel(int uk_id);
		Task<List<AutoPlannerPlaatsingModel>> GetAutoPlannerPlaatsingList(List<int> PlaatsingIds, DateTime datum);
		Task<List<AutoPlannerAutoModel>> GetAutoPlannerAutoList(DateTime datum);
		Task<List<AutoPlannerGebruikModel>> GetAutoPlannerGebruikList(int au_id, DateTime datum);
		/// <summary>
		/// Takes kl_id and av_id, and is the only AutoPlanner call without a datum.
		/// </summary>
		Task<AutoPlannerKlantInfoModel> GetAutoPlannerKlantInfo(int kl_id, int av_id);
		Task<int> GetCount(List<int> UzkIds, DateTime datum);

		Task<List<PlanbordAutoModel>> GetPlanbord(UzkAutoRepoGetPlanbordCriteria crit, string orderBy);
	}
}
