/*
 * Adds MakeDefault, taking a kf_id, to the base KlantGroepFinModel repository.
 */
using SoltaZa;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IKlantGroepFinRepo : IBaseRepoAsync<KlantGroepFinModel>
	{
		Task<bool> MakeDefault(int kf_id);
	}
}
