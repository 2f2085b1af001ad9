/*
 * Adds planlijst, planbord, e-mail, summary and date-range overlap queries to the base
 * UzkAccomModel repository.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IUzkAccomRepo : IBaseRepoAsync<UzkAccomModel>
	{
		Task<List<PlanlijstAccomModel>> GetPlanlijst(UzkAccomRepoGetPlanlijstCriteria crit, string orderBy);
		Task<List<RepEmailModel>> GetRepEmail(List<int> uzkAccomIds);
		Task<List<UzkAccomSummaryModel>> GetUzkAccomSummaryModel(int uk_id);
		/// <summary>
		/// The overlap check takes uk_id and ua_id with the range, the same shape as the UzkAbsent
		/// version.
		/// </summary>
		Task<List<UzkAccomDateRangeOverlapModel>> GetDateRangeOverlap(DateTime startDate, DateTime endDate, int uk_id, int ua_id);

		Task<List<PlanbordAccomModel>> GetPlanbord(UzkAccomRepoGetPlanbordCriteria crit, string orderBy);
	}
}
