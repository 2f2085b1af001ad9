/*
 * Declares layout builders that each take a list of ids and a langCode and return one layout model
 * for those records. Every builder except GetKlantContactLayout also takes a userId. The Uzk and
 * Werkbrief builders add an isNBBU flag, and three of them add dates.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface ILayoutRepo
	{
		Task<AanvraagLayoutModel> GetAanvraagLayout(List<int> AanvraagIds, int userId, string langCode);
		Task<KlantAlgemeenLayoutModel> GetKlantAlgemeenLayout(List<int> KlantIds, int userId, string langCode);
		/// <summary>
		/// This is the only builder without a userId parameter.
		/// </summary>
		Task<KlantContactLayoutModel> GetKlantContactLayout(List<int> KlantContactIds, string langCode);
		Task<UitleenLayoutModel> GetUitleenLayout(List<int> idList, int userId, string langCode);
		Task<UzkAbsentLayoutModel> GetUzkAbsentLayout(List<int> idList, int userId, bool isNBBU, string langCode);
		/// <summary>
		/// periodeDatum1 and periodeDatum2 bound a period; GetUzkAutoLayout takes the same pair.
		/// </summary>
		Task<UzkAccomLayoutModel> GetUzkAccomLayout(List<int> idList, int userId, bool isNBBU, System.DateTime periodeDatum1, System.DateTime periodeDatum2, string langCode);
		Task<UzkAlgemeenLayoutModel> GetUzkAlgemeenLayout(List<int> idList, int userId, bool isNBBU, string langCode);
		Task<UzkAutoLayoutModel> GetUzkAutoLayout(List<int> idList, int userId, bool isNBBU, System.DateTime periodeDatum1, System.DateTime periodeDatum2, string langCode);
		Task<UzkGoedLayoutModel> GetUzkGoedLayout(List<int> idList, int userId, bool isNBBU, string langCode);
		/// <summary>
		/// Takes a single dagPlanningWeekStart instead of a period pair.
		/// </summary>
		Task<UzkPlaatsingLayoutModel> GetUzkPlaatsingLayout(List<int> idList, int userId, bool isNBBU, System.DateTime dagPlanningWeekStart, string langCode);
		Task<WerkbriefLayoutModel> GetWerkbriefLayout(List<int> idList, int userId, bool isNBBU, string langCode);
	}
}
