/*
 * Adds a criteria-filtered GetList to the base KlantNiveauModel repository.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IKlantNiveauRepo : IBaseRepoAsync<KlantNiveauModel>
	{
		Task<List<KlantNiveauModel>> GetList(KlantNiveauRepoGetListCriteria crit);
	}
}
