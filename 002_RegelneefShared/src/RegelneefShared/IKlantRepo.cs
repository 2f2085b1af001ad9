/*
 * Extends the base KlantModel repository with regions for sub-entities. KlantCerti, KlantContact,
 * KlantPersoon and KlantFunctie each follow a get-item, list, insert, update and delete shape,
 * while KlantCao has no update call. Lookups by id list, by debNr and for e-mail lists sit beside
 * three bulk fill operations that take no arguments and return an int.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IKlantRepo : IBaseRepoAsync<KlantModel>
	{
		Task<List<KlantModel>> GetList(KlantRepoGetListCriteria crit, string orderBy);

		Task<List<KlantAndPersoonModel>> GetKlantAndPersoonList(KlantRepoGetListCriteria crit, string orderBy);

		/// <summary>
		/// This GetList overload takes explicit ids instead of criteria and has no orderBy
		/// parameter.
		/// </summary>
		Task<List<KlantModel>> GetList(List<int> KlantIds);
		Task<List<string>> GetEmailList(List<int> klantIds, KlantRepoGetEmailListType listType);

		/// <summary>
		/// Maps a debNr string to an int id; what an unmatched number yields is left to the
		/// implementation.
		/// </summary>
		Task<int> GetIdByDebnr(string debNr);

		Task<KlantTarievenModel> GetKlantTarieven(int kl_id);

		/// <summary>
		/// Saves tarieven for the kl_id passed as its own argument, and is the counterpart of
		/// GetKlantTarieven above.
		/// </summary>
		Task<bool> SaveKlantTarieven(int kl_id, KlantTarievenModel klTar);

		Task<bool> UpdateSyncedDate(int kl_id);

		#region KlantCerti
		Task<KlantCertiModel> GetKlantCertiItem(int kc_id);

		Task<List<KlantCertiModel>> GetKlantCertiList(int kl_id);

		Task<int> InsertKlantCerti(KlantCertiModel model);

		Task<bool> UpdateKlantCerti(KlantCertiModel model);

		Task<bool> DeleteKlantCerti(int kc_id);

		#endregion

		#region KlantContact
		/// <summary>
		/// KlantContact uses the same kc_id parameter name as KlantCerti and KlantCao, so the name
		/// alone doesn't tell which kind of row an id belongs to.
		/// </summary>
		Task<KlantContactModel> GetKlantContactItem(int kc_id);

		Task<List<KlantContactModel>> GetKlantContactList(int kl_id);

		Task<int> InsertKlantContact(KlantContactModel model);

		Task<bool> UpdateKlantContact(KlantContactModel model);

		Task<bool> DeleteKlantContact(int kc_id);

		#endregion

		#region KlantPersoon
		Task<KlantPersoonModel> GetKlantPersoonItem(int kp_id);

		/// <summary>
		/// Takes kl_id rather than kp_id and returns a single KlantPersoonModel for that klant,
		/// where GetKlantPersoonItem looks one up by kp_id.
		/// </summary>
		Task<KlantPersoonModel> GetKlantPersoonCorrItem(int kl_id);

		Task<List<KlantPersoonModel>> GetKlantPersoonList(int kl_id);

		/// <summary>
		/// This parameterless overload differs from the kl_id version above.
		/// </summary>
		Task<List<KlantPersoonModel>> GetKlantPersoonList();

		Task<int> InsertKlantPersoon(KlantPersoonModel model);

		Task<bool> UpdateKlantPersoon(KlantPersoonModel model);

		Task<bool> DeleteKlantPersoon(int kp_id);

		Task<bool> KlantPersoonMakeCorr(int kl_id, int kp_id);

		#endregion

		#region KlantCao
		Task<int> InsertKlantCao(KlantCaoModel model);

		Task<bool> DeleteKlantCao(int kc_id);

		Task<List<KlantCaoModel>> GetKlantCaoList(int kl_id);

		Task<KlantCaoModel> GetKlantCaoItem(int kc_id);

		Task<KlantCaoInfoModel> GetKlantCaoInfo(int kl_id);

		#endregion

		/// <summary>
		/// There are two ScanMan lists: this one filters by filiaalIds, and the next one by
		/// klantIds.
		/// </summary>
		Task<List<ScanManKlantModel>> GetScanManKlantList(List<int> filiaalIds);

		Task<List<ScanManKlantModel>> GetScanManKlantListByKlant(List<int> klantIds);

		#region KlantType
		Task<List<KlantTypeModel>> GetKlantTypeList();

		#endregion

		Task<int> VulLegePostAdressen();

		/// <summary>
		/// Takes a StatKlantContactPerWeekCrit and returns one data model, not a list.
		/// </summary>
		Task<StatKlantContactPerWeekDataModel> KlantContactPerWeek(StatKlantContactPerWeekCrit crit);

		#region KlantFunctie
		Task<KlantFunctieModel> GetKlantFunctieItem(int uf_id);
		/// <summary>
		/// Lists by uk_id, while the item, update and delete calls address a row by uf_id.
		/// </summary>
		Task<List<KlantFunctieModel>> GetKlantFunctieList(int uk_id);
		Task<int> InsertKlantFunctie(KlantFunctieModel model);
		Task<bool> UpdateKlantFunctie(KlantFunctieModel model);
		Task<bool> DeleteKlantFunctie(int uf_id);
		Task<int> VulKlantFunctieViaAanvraag();
		Task<int> VulKlantFunctieViaPlaatsing();
		#endregion

	}
}
