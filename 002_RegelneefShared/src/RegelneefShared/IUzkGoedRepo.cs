/*
 * Adds a list by uk_id and UzkGoed ids, plus planlijst, e-mail, summary and overlap queries, to
 * the base UzkGoedModel repository.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IUzkGoedRepo : IBaseRepoAsync<UzkGoedModel>
	{
		Task<List<UzkGoedModel>> GetList(int uk_id, List<int> uzkGoedIds);

		Task<List<PlanlijstGoedModel>> GetPlanlijst(UzkGoedRepoGetPlanlijstCriteria crit, string orderBy);

		Task<List<RepEmailModel>> GetRepEmail(List<int> uzkGoedIds);

		Task<List<UzkGoedSummaryModel>> GetUzkGoedSummaryModel(int uk_id);

		/// <summary>
		/// The overlap check takes gd_id and ug_id with the range, rather than a uk_id.
		/// </summary>
		Task<List<UzkGoedDateRangeOverlapModel>> GetDateRangeOverlap(DateTime startDate, DateTime endDate, int gd_id, int ug_id);

	}
}
