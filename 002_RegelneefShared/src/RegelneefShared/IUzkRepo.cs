/*
 * Declares the async data contract for UzkModel records and for the many item kinds kept per
 * uk_id: cert, certi, cont, ervaring, functie, opleid, opmerk, kenmerk, bes, taal info and export
 * profiles. It extends IBaseRepoAsync<UzkModel>, so the shared operations for the main model come
 * from that base. Each item kind repeats one pattern of Get item, Get list, Insert returning int,
 * and Update and Delete returning bool, with some kinds adding an order setter or a whole-list
 * save. Every member returns a Task, so callers await each call.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

namespace RegelneefShared
{
    public interface IUzkRepo : IBaseRepoAsync<UzkModel>
    {
        Task<bool> IsGeblokkeerd(int uk_id);
        Task<bool> UpdateSyncedDate(int kl_id);
        /// <summary>
        /// Four lookups return the same UzkSimpleModel shape, keyed by ids, PersNrs, BSNs, or name
        /// and birth date pairs, so callers can match on whichever key they hold.
        /// </summary>
        Task<List<UzkSimpleModel>> GetSimpleList(List<int> UzkIds);
        Task<List<UzkSimpleModel>> GetSimpleListByPersNr(List<string> PersNrs);
        Task<List<UzkSimpleModel>> GetSimpleListByBSN(List<string> BSNs);
        Task<List<UzkSimpleModel>> GetSimpleListByNameAndBirthDate(List<SimpleListByNameAndBirthDateData> dataList);
        Task<List<UzkAppModel>> GetSimpleListWithCrit(UzkRepoGetListCriteria crit);
        /// <summary>
        /// Same ids as GetList below, but returns the lighter UzkAppModel shape.
        /// </summary>
        Task<List<UzkAppModel>> GetAppListById(List<int> UzkIds);
        Task<List<UzkModel>> GetList(List<int> UzkIds);
        /// <summary>
        /// Takes a string invite code and returns a single model, not a list.
        /// </summary>
        Task<UzkModel> GetUzkByInvitecode(string inviteCode);
        Task<int> GetUzkIdByUzkBureauId(string ub_uid);

        #region UzkCert
        /// <summary>
        /// The UzkCert and UzkCerti regions use different model types; keep calls for one from
        /// crossing into the other.
        /// </summary>
        Task<UzkCertModel> GetUzkCertItem(int uc_id);
        Task<List<UzkCertModel>> GetUzkCertList(int uk_id);
        Task<int> InsertUzkCert(UzkCertModel model);
        Task<bool> UpdateUzkCert(UzkCertModel model);
        Task<bool> DeleteUzkCert(int uc_id);
        #endregion

        #region UzkCerti
        Task<UzkCertiModel> GetUzkCertiItem(int uc_id);
        Task<List<UzkCertiModel>> GetUzkCertiList(int uk_id);
        /// <summary>
        /// Overload with no uk_id, returning certi rows without a per-uk_id filter.
        /// </summary>
        Task<List<UzkCertiModel>> GetUzkCertiList();
        Task<int> InsertUzkCerti(UzkCertiModel model);
        /// <summary>
        /// Differs from InsertUzkCerti above by returning a bool instead of an int.
        /// </summary>
        Task<bool> InsertUzkCertiWithChecks(UzkCertiModel model);
        Task<bool> UpdateUzkCerti(UzkCertiModel model);
        Task<bool> DeleteUzkCerti(int uc_id);
        #endregion

        #region UzkCont
        /// <summary>
        /// Takes a BrancheOrgEnum next to the model, as does BepaalFase and GetFaseList below, so
        /// the same cont data can be handled per branche value.
        /// </summary>
        Task<bool> UpdateUzkCont(UzkContModel model, BrancheOrgEnum bo);
        Task<UzkContModel> GetUzkContItem(int uk_id);
        Task<bool> BepaalFase(UzkContModel uzkcontModel, BrancheOrgEnum bo);
        #endregion
        #region UzkErvaring
        Task<UzkErvaringModel> GetUzkErvaringItem(int ue_id);
        Task<List<UzkErvaringModel>> GetUzkErvaringList(int uk_id);
        Task<List<UzkErvaringModel>> GetUzkErvaringList();
        Task<int> InsertUzkErvaring(UzkErvaringModel model);
        Task<bool> UpdateUzkErvaring(UzkErvaringModel model);
        Task<bool> DeleteUzkErvaring(int ue_id);
        /// <summary>
        /// Sets one ue_order for a ue_id within a uk_id; the same three-int shape is used for
        /// opleid order below, and all three ints can be swapped without a compile error.
        /// </summary>
        Task<bool> SetUzkErvaringOrder(int uk_id, int ue_id, int ue_order);
        #endregion

        #region UzkFunctie
        Task<UzkFunctieModel> GetUzkFunctieItem(int uf_id);
        Task<List<UzkFunctieModel>> GetUzkFunctieList(int uk_id);
        Task<List<UzkFunctieModel>> GetUzkFunctieList();
        Task<int> InsertUzkFunctie(UzkFunctieModel model);
        Task<bool> UpdateUzkFunctie(UzkFunctieModel model);
        Task<bool> DeleteUzkFunctie(int uf_id);
        #endregion

        #region UzkOpleid
        Task<UzkOpleidModel> GetUzkOpleidItem(int uo_id);
        Task<List<UzkOpleidModel>> GetUzkOpleidList(int uk_id);
        Task<List<UzkOpleidModel>> GetUzkOpleidList();
        Task<int> InsertUzkOpleid(UzkOpleidModel model);
        Task<bool> UpdateUzkOpleid(UzkOpleidModel model);
        Task<bool> DeleteUzkOpleid(int uo_id);
        Task<bool> SetUzkOpleidOrder(int uk_id, int uo_id, int uo_order);
        #endregion

        #region UzkOpmerk
        Task<UzkOpmerkModel> GetUzkOpmerkItem(int uo_id);
        Task<List<UzkOpmerkModel>> GetUzkOpmerkList(int uk_id);
        Task<int> InsertUzkOpmerk(UzkOpmerkModel model);
        Task<bool> UpdateUzkOpmerk(UzkOpmerkModel model);
        Task<bool> DeleteUzkOpmerk(int uo_id);
        /// <summary>
        /// Returns a summary shape for one uk_id, separate from the full opmerk list above.
        /// </summary>
        Task<List<UzkOpmerkSummaryModel>> GetUzkOpmerkSummaryModel(int uk_id);
        #endregion

        /// <summary>
        /// Replaces the taal info for one uk_id from the whole list in one call; GetUzkTaalInfoList
        /// reads it back.
        /// </summary>
        Task<bool> SaveUzkTaalInfoList(int uk_id, List<TaalInfoItem> taalInfoItemList);
        Task<List<TaalInfoItem>> GetUzkTaalInfoList(int uk_id);
        Task<List<FaseModel>> GetFaseList(BrancheOrgEnum bo);
        Task<bool> VerlofTransportSaldo();
        /// <summary>
        /// Takes the boekjaar to refresh; VerlofTransportSaldo above takes no argument.
        /// </summary>
        Task<bool> VerlofVerbruikRefresh(int boekjaar);
        Task<UzkMapInfoModel> GetMapInfo(int uk_id);
        Task<int> GetUzkBesCount(int uk_id);
        /// <summary>
        /// Whole-list save for kenmerk items, next to single Delete and Insert by the (uk_id,
        /// km_id) pair below.
        /// </summary>
        Task<bool> SaveUzkKenmerkList(int uk_id, List<UzkKenmerkModel> list);
        Task<List<UzkKenmerkModel>> GetUzkKenmerkList(int uk_id);
        Task<bool> DeleteUzkKenmerk(int uk_id, int km_id);
        Task<bool> InsertUzkKenmerk(int uk_id, int km_id);
        Task<OpenPlanningInfoModel> GetOpenPlanningInfo(int uk_id);
        /// <summary>
        /// fi_id is nullable, so a null fi_id is a valid argument in type; the two checks differ in
        /// result, a bool here and a BsnEldersModel for the BSN check.
        /// </summary>
        Task<bool> PersoneelsnummerEldersInGebruik(string persNr, int uk_id, int? fi_id);
        Task<BsnEldersModel> BsnEldersInGebruik(string bsn, int uk_id, int? fi_id);
        Task<UzkContInfo> GetUzkContInfo(int uk_id);
        Task<List<UzkBesModel>> GetUzkBesList(int uk_id);
        Task<bool> SaveUzkBesList(int uk_id, List<UzkBesModel> list);
        /// <summary>
        /// Dates go in as ints and come back as DateTime values for the given uk_id.
        /// </summary>
        Task<List<DateTime>> GetNietBeschikbareDatums(List<int> checkDates, int uk_id);
        /// <summary>
        /// Overload of GetList by criteria and orderBy that returns List&lt;object&gt;, so callers
        /// must cast each row; the other GetList takes ids and returns typed UzkModel items.
        /// </summary>
        Task<List<object>> GetList(UzkRepoGetListCriteria crit, string orderBy);
        Task<List<ScanManUzkModel>> GetScanManUzkList(List<int> filiaalIds);
        Task<List<ScanManUzkModel>> GetScanManUzkListByUzk(List<int> uzkIds);
        /// <summary>
        /// Takes uk_id and us_id, both int, so their order matters.
        /// </summary>
        Task<CVModel> GetCV(int uk_id, int us_id);
        Task<List<IDBewijsModel>> GetIDBewijsList();
        Task<List<ResBetalingModel>> GetResBetalingList();
        Task<List<FunctieTabelModel>> GetFunctieTabelList();
        Task<List<string>> GetUzkCertiActualColumnsList();
        Task<bool> SetSmsMarkers();
        Task<List<UzkContactInfoModel>> GetUzkContactInfoList(List<int> UzkIds);
        Task<string> UzkNaam(int uk_id);
        Task<List<int>> GetUzkZonderFunctieList(int fu_id, List<int> UzkIds);
        /// <summary>
        /// Same name and signature shape as GetRepEmail in IUzkPlaatsingRepo, but the ids passed
        /// here are uzk ids.
        /// </summary>
        Task<List<RepEmailModel>> GetRepEmail(IList<int> uzkIds);
        /// <summary>
        /// Returns an int rather than a bool, as do GetUzkActieCount and LeeftijdRefresh.
        /// </summary>
        Task<int> SetInschrijvers();
        Task<int> GetUzkActieCount(int uk_id);
        Task<int> LeeftijdRefresh();
        #region UzkExportProfile
        Task<UzkExportProfileModel> GetUzkExportProfileItem(int up_id);
        Task<List<UzkExportProfileModel>> GetUzkExportProfileList();
        Task<int> InsertUzkExportProfile(UzkExportProfileModel model);
        Task<bool> UpdateUzkExportProfile(UzkExportProfileModel model);
        Task<bool> DeleteUzkExportProfile(int up_id);

        /// <summary>
        /// Cert rows belong to one export profile by up_id and are replaced as a whole list through
        /// the save below.
        /// </summary>
        Task<List<UzkExportProfileCertModel>> GetUzkExportProfileCertList(int up_id);
        Task<bool> SaveUzkExportProfileCertList(int up_id, List<UzkExportProfileCertModel> list);
        #endregion
    }
}
