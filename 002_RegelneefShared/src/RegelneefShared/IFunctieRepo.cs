/*
 * Adds a criteria listing with an orderBy string and a fu_id-to-fu_id remap to the base
 * FunctieModel repository.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IFunctieRepo : IBaseRepoAsync<FunctieModel>
	{
		Task<List<FunctieModel>> GetList(FunctieRepoGetListCriteria crit, string orderBy);
		Task<bool> FunctieRemap(int fu_idVan, int fu_idNaar);
	}
}
