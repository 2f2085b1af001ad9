/*
 * Adds a criteria-filtered GetList to the base GoedSoortModel repository.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IGoedSoortRepo : IBaseRepoAsync<GoedSoortModel>
	{
		Task<List<GoedSoortModel>> GetList(GoedSoortRepoGetListCriteria crit);
	}
}
