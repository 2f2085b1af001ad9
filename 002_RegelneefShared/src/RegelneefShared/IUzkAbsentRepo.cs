/*
 * Adds planlijst, e-mail, summary, overlap and id lookups to the base UzkAbsentModel repository.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IUzkAbsentRepo : IBaseRepoAsync<UzkAbsentModel>
	{
		Task<List<PlanlijstAbsentModel>> GetPlanlijst(UzkAbsentRepoGetPlanlijstCriteria crit, string orderBy);
		Task<List<RepEmailModel>> GetRepEmail(List<int> uzkAbsentIds);
		Task<List<UzkAbsentSummaryModel>> GetUzkAbsentSummaryModel(int uk_id);
		/// <summary>
		/// Checks a date range for a given uk_id and ub_id and returns overlap models.
		/// </summary>
		Task<List<UzkAbsentDateRangeOverlapModel>> GetDateRangeOverlap(DateTime startDate, DateTime endDate, int uk_id, int ub_id);
		Task<List<int>> GetUzkAbsentIds(List<int> uzkIds, DateTime date);
		/// <summary>
		/// dates is a list of int, not DateTime.
		/// </summary>
		Task<List<UzkAbsentSimpleModel>> GetUzkAbsentSimpleList(List<int> dates, int uk_id);
	}
}
