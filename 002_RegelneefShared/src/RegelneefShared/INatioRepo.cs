/*
 * Adds a by-name lookup to the base NatioModel repository.
 */
using SoltaZa;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface INatioRepo : IBaseRepoAsync<NatioModel>
	{
		Task<NatioModel> GetItemByName(string name);
	}
}
