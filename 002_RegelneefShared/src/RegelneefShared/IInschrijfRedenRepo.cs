/*
 * Adds a criteria-filtered GetList to the base InschrijfRedenModel repository.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IInschrijfRedenRepo : IBaseRepoAsync<InschrijfRedenModel>
	{
		Task<List<InschrijfRedenModel>> GetList(InschrijfRedenRepoGetListCriteria crit);
	}
}
