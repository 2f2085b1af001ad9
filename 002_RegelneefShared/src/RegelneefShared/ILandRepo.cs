/*
 * Adds lookups to the base LandModel repository: one by name, and ISO 3166 landCode lookups
 * through the Oms, DoubleCode and TripleCode variants.
 */
using SoltaZa;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface ILandRepo : IBaseRepoAsync<LandModel>
	{
		Task<LandModel> GetItemByName(string name);

		Task<string> GetLandOmsByCode_Iso3166(string landCode);

		Task<LandIso3166Model> GetLandIsoByDoubleCode(string landCode);

		Task<LandIso3166Model> GetLandIsoByTripleCode(string landCode);
	}
}
