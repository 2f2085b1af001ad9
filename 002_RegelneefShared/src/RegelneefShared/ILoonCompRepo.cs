/*
 * Adds a criteria-filtered LoonCompModel list and a LoonCompPerModel list to the base repository.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface ILoonCompRepo : IBaseRepoAsync<LoonCompModel>
	{
		Task<List<LoonCompModel>> GetList(LoonCompRepoGetListCriteria crit);

		Task<List<LoonCompPerModel>> GetLoonCompPerList();
	}
}
