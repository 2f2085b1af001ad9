/*
 * Adds a criteria planlijst without orderBy and a per-uk_id summary to the base UzkFietsModel
 * repository.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IUzkFietsRepo : IBaseRepoAsync<UzkFietsModel>
	{
		Task<List<PlanlijstFietsModel>> GetPlanlijst(UzkFietsRepoGetPlanlijstCriteria crit);

		Task<List<UzkFietsSummaryModel>> GetUzkFietsSummaryModel(int uk_id);
	}
}
