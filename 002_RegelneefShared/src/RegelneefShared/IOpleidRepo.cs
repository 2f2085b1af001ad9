/*
 * Adds a by-name lookup and a criteria-filtered list to the base OpleidModel repository.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IOpleidRepo : IBaseRepoAsync<OpleidModel>
	{
		Task<OpleidModel> GetItemByName(string name);

		Task<List<OpleidModel>> GetList(OpleidRepoGetListCriteria crit);

	}
}
