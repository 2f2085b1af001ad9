using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	/// <summary>
	/// User levels and their permission lists.
	/// </summary>
	public interface IUserLevelRepo : IBaseRepoAsync<UserLevelModel>
	{
		/// <summary>
		/// Saves the whole given permission list in one call.
		/// </summary>
		Task<bool> UpdateUserLevelPermList(List<UserLevelPermModel> list);

		Task<List<UserLevelPermModel>> GetUserLevelPermList(int ul_id);

		/// <summary>
		/// Kopieert gebruikersniveau incl rechten.
		/// </summary>
		/// <returns>Nieuw niveau id</returns>
		Task<int> Copy(int ul_idSource);
	}
}
