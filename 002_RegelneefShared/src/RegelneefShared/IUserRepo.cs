/*
 * Extends the base UserModel repository with per-us_id calls, UserFiliaal lists, five
 * UserSimpleModel list variants and MFA calls.
 */
namespace RegelneefShared
{
	using SoltaZa;
	using System.Collections.Generic;
	using System.Threading.Tasks;

	public interface IUserRepo : IBaseRepoAsync<UserModel>
	{
		Task<bool> ResetKey(int us_id);

		Task<List<UserModel>> GetList(UserRepoGetListCriteria crit);

		Task<int> GetLoginCount();

		Task<bool> UpdateMachine(int us_id, string machine);

		Task<bool> UpdateUserFiliaalList(List<UserFiliaalModel> list);

		Task<List<UserFiliaalModel>> GetUserFiliaalList(int us_id);

		Task<List<UserSimpleModel>> GetUserSimpleList_Zelf(int us_id);

		Task<List<UserSimpleModel>> GetUserSimpleList_EigenFiliaal(int us_id);

		Task<List<UserSimpleModel>> GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven(int us_id);

		Task<List<UserSimpleModel>> GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven_All(int us_id);

		/// <summary>
		/// This is the only UserSimpleModel list without a us_id parameter.
		/// </summary>
		Task<List<UserSimpleModel>> GetUserSimpleList_All();

		/// <summary>
		/// Keyed by fi_id, not by a user id.
		/// </summary>
		Task<bool> SetFiliaalRechtenVoorActieveGebruikers(int fi_id);

		Task<bool> UserLogOffSessionWeb();

		Task<bool> NeedsAppReminder(string email);

		Task<bool> GetMfaEnabled(string email);

		/// <summary>
		/// Takes only the flag and no user id or e-mail, unlike GetMfaEnabled and ResetMfa.
		/// </summary>
		Task<bool> SetMfaEnabled(bool enabled);

		Task<bool> ResetMfa(int us_id);
	}
}
