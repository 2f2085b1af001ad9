/*
 * A client-side repository that turns each uzk operation into a single HTTP request and hands it
 * to the request executor it inherits from BaseRepoWeb. Every method takes the same two steps: it
 * builds a request with NewGet, NewPost, NewPatch or NewDelete around a URL from NewUrl, then
 * awaits ExecRest for a single value or ExecRestList for a list. Reads that take only ids or
 * strings use GET, put their arguments in the URL and send no body. Inserts use POST, updates and
 * list saves use PATCH, and deletes use DELETE, with the model or list as the body where there is
 * one. Reads whose input is a list, a criteria object or an enum switch to POST so that input can
 * travel as the body.
 */
using RegelneefShared;
using PetaPoco;
using Newtonsoft.Json;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    /// <summary>
    /// One set of methods serves both IUzkRepo and IBaseRepoAsync&lt;UzkModel&gt;. The class
    /// declares no fields of its own, and the settings and dialog service are only forwarded to the
    /// base constructor.
    /// </summary>
    public class UzkRepoWeb : BaseRepoWeb, IUzkRepo, IBaseRepoAsync<UzkModel>
    {
        public UzkRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            // This is assigned in the constructor, so it is already set before any request method
            // below can run. No method here overrides it per call.
            base.baseSegment = "uzk";
        }

        /// <summary>
        /// NewUrl gets only the id, with no action name. The sub-entity item reads below pass their
        /// action name first instead. Delete builds the same URL and differs only in the verb.
        /// </summary>
        public async Task<UzkModel> GetItem(int id)
        {
            SunHttpRequest shr = NewGet(NewUrl(id.Str()));
            return await ExecRest<UzkModel>(shr);
        }

        /// <summary>
        /// The string key goes into the URL exactly as given, not through Str() like the int ids. A
        /// null or empty value therefore reaches NewUrl unchanged.
        /// </summary>
        public async Task<int> GetUzkIdByUzkBureauId(string ub_uid)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkIdByUzkBureauId", ub_uid));
            return await ExecRest<int>(shr);
        }

        /// <summary>
        /// The invite code is passed as a raw URL segment, so whatever characters it contains are
        /// left for NewUrl to handle.
        /// </summary>
        public async Task<UzkModel> GetUzkByInvitecode(string inviteCode)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkByInvitecode", inviteCode));
            return await ExecRest<UzkModel>(shr);
        }

        /// <summary>
        /// GetList, Insert and Update all call NewUrl with no arguments. The verb alone (GET, POST
        /// or PATCH) tells the three apart.
        /// </summary>
        public async Task<List<UzkModel>> GetList()
        {
            SunHttpRequest shr = NewGet(NewUrl());
            return await ExecRestList<UzkModel>(shr);
        }

        /// <summary>
        /// The whole model is the body. The int that comes back is whatever ExecRest deserializes
        /// from the response; nothing here checks it.
        /// </summary>
        public async Task<int> Insert(UzkModel model)
        {
            SunHttpRequest shr = NewPost(NewUrl());
            return await ExecRest<int>(shr, model);
        }

        /// <summary>
        /// The record's id travels inside the model body rather than in the URL. This is the
        /// reverse of Delete, which puts the id in the URL and sends no body.
        /// </summary>
        public async Task<bool> Update(UzkModel model)
        {
            SunHttpRequest shr = NewPatch(NewUrl());
            return await ExecRest<bool>(shr, model);
        }

        public async Task<bool> Delete(int id)
        {
            SunHttpRequest shr = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(shr);
        }

        /// <summary>
        /// This POST carries the id as the only segment and has no body. Its URL has the same shape
        /// as GetItem and Delete, so the POST verb is what selects this action.
        /// </summary>
        public async Task<bool> UpdateSyncedDate(int kl_id)
        {
            SunHttpRequest shr = NewPost(NewUrl(kl_id.Str()));
            return await ExecRest<bool>(shr);
        }

        /// <summary>
        /// The Cert, Certi, Ervaring, Functie, Opleid and Opmerk groups repeat one pattern. Item
        /// reads and deletes send the action name plus the record id, list reads send the action
        /// name plus the parent id, and inserts and updates send the action name with the model as
        /// the body.
        /// </summary>
        public async Task<UzkCertModel> GetUzkCertItem(int id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkCertItem", id.Str()));
            return await ExecRest<UzkCertModel>(shr);
        }

        /// <summary>
        /// idParent selects the owning record whose cert rows are listed. There is no parameterless
        /// overload for certs, unlike Certi, Ervaring, Functie and Opleid.
        /// </summary>
        public async Task<List<UzkCertModel>> GetUzkCertList(int idParent)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkCertList", idParent.Str()));
            return await ExecRestList<UzkCertModel>(shr);
        }

        public async Task<int> InsertUzkCert(UzkCertModel model)
        {
            SunHttpRequest shr = NewPost(NewUrl("InsertUzkCert"));
            return await ExecRest<int>(shr, model);
        }

        public async Task<bool> UpdateUzkCert(UzkCertModel model)
        {
            SunHttpRequest shr = NewPatch(NewUrl("UpdateUzkCert"));
            return await ExecRest<bool>(shr, model);
        }

        public async Task<bool> DeleteUzkCert(int id)
        {
            SunHttpRequest shr = NewDelete(NewUrl("DeleteUzkCert", id.Str()));
            return await ExecRest<bool>(shr);
        }

        public async Task<UzkCertiModel> GetUzkCertiItem(int id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkCertiItem", id.Str()));
            return await ExecRest<UzkCertiModel>(shr);
        }

        public async Task<List<UzkCertiModel>> GetUzkCertiList(int idParent)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkCertiList", idParent.Str()));
            return await ExecRestList<UzkCertiModel>(shr);
        }

        /// <summary>
        /// This overload uses the same action name as the parent-filtered one but has no id
        /// segment. The two requests differ only in how many URL segments they carry.
        /// </summary>
        public async Task<List<UzkCertiModel>> GetUzkCertiList()
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkCertiList"));
            return await ExecRestList<UzkCertiModel>(shr);
        }

        public async Task<int> InsertUzkCerti(UzkCertiModel model)
        {
            SunHttpRequest shr = NewPost(NewUrl("InsertUzkCerti"));
            return await ExecRest<int>(shr, model);
        }

        public async Task<bool> UpdateUzkCerti(UzkCertiModel model)
        {
            SunHttpRequest shr = NewPatch(NewUrl("UpdateUzkCerti"));
            return await ExecRest<bool>(shr, model);
        }

        public async Task<bool> DeleteUzkCerti(int id)
        {
            SunHttpRequest shr = NewDelete(NewUrl("DeleteUzkCerti", id.Str()));
            return await ExecRest<bool>(shr);
        }

        public async Task<UzkErvaringModel> GetUzkErvaringItem(int id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkErvaringItem", id.Str()));
            return await ExecRest<UzkErvaringModel>(shr);
        }

        public async Task<List<UzkErvaringModel>> GetUzkErvaringList(int idParent)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkErvaringList", idParent.Str()));
            return await ExecRestList<UzkErvaringModel>(shr);
        }

        /// <summary>
        /// This is the unfiltered counterpart of the overload above, with the same action name and
        /// no parent id segment.
        /// </summary>
        public async Task<List<UzkErvaringModel>> GetUzkErvaringList()
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkErvaringList"));
            return await ExecRestList<UzkErvaringModel>(shr);
        }

        public async Task<int> InsertUzkErvaring(UzkErvaringModel model)
        {
            SunHttpRequest shr = NewPost(NewUrl("InsertUzkErvaring"));
            return await ExecRest<int>(shr, model);
        }

        public async Task<bool> UpdateUzkErvaring(UzkErvaringModel model)
        {
            SunHttpRequest shr = NewPatch(NewUrl("UpdateUzkErvaring"));
            return await ExecRest<bool>(shr, model);
        }

        public async Task<bool> DeleteUzkErvaring(int id)
        {
            SunHttpRequest shr = NewDelete(NewUrl("DeleteUzkErvaring", id.Str()));
            return await ExecRest<bool>(shr);
        }

        public async Task<UzkFunctieModel> GetUzkFunctieItem(int id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkFunctieItem", id.Str()));
            return await ExecRest<UzkFunctieModel>(shr);
        }

        public async Task<List<UzkFunctieModel>> GetUzkFunctieList(int idParent)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkFunctieList", idParent.Str()));
            return await ExecRestList<UzkFunctieModel>(shr);
        }

        /// <summary>
        /// As with the other parameterless list overloads, leaving out idParent is the only thing
        /// that separates this request from the filtered one.
        /// </summary>
        public async Task<List<UzkFunctieModel>> GetUzkFunctieList()
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkFunctieList"));
            return await ExecRestList<UzkFunctieModel>(shr);
        }

        public async Task<int> InsertUzkFunctie(UzkFunctieModel model)
        {
            SunHttpRequest shr = NewPost(NewUrl("InsertUzkFunctie"));
            return await ExecRest<int>(shr, model);
        }

        public async Task<bool> UpdateUzkFunctie(UzkFunctieModel model)
        {
            SunHttpRequest shr = NewPatch(NewUrl("UpdateUzkFunctie"));
            return await ExecRest<bool>(shr, model);
        }

        public async Task<bool> DeleteUzkFunctie(int id)
        {
            SunHttpRequest shr = NewDelete(NewUrl("DeleteUzkFunctie", id.Str()));
            return await ExecRest<bool>(shr);
        }

        public async Task<UzkOpleidModel> GetUzkOpleidItem(int id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkOpleidItem", id.Str()));
            return await ExecRest<UzkOpleidModel>(shr);
        }

        public async Task<List<UzkOpleidModel>> GetUzkOpleidList(int idParent)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkOpleidList", idParent.Str()));
            return await ExecRestList<UzkOpleidModel>(shr);
        }

        public async Task<List<UzkOpleidModel>> GetUzkOpleidList()
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkOpleidList"));
            return await ExecRestList<UzkOpleidModel>(shr);
        }

        public async Task<int> InsertUzkOpleid(UzkOpleidModel model)
        {
            SunHttpRequest shr = NewPost(NewUrl("InsertUzkOpleid"));
            return await ExecRest<int>(shr, model);
        }

        public async Task<bool> UpdateUzkOpleid(UzkOpleidModel model)
        {
            SunHttpRequest shr = NewPatch(NewUrl("UpdateUzkOpleid"));
            return await ExecRest<bool>(shr, model);
        }

        public async Task<bool> DeleteUzkOpleid(int id)
        {
            SunHttpRequest shr = NewDelete(NewUrl("DeleteUzkOpleid", id.Str()));
            return await ExecRest<bool>(shr);
        }

        public async Task<UzkOpmerkModel> GetUzkOpmerkItem(int id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkOpmerkItem", id.Str()));
            return await ExecRest<UzkOpmerkModel>(shr);
        }

        public async Task<List<UzkOpmerkModel>> GetUzkOpmerkList(int idParent)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkOpmerkList", idParent.Str()));
            return await ExecRestList<UzkOpmerkModel>(shr);
        }

        /// <summary>
        /// Opmerk has item, list, insert, update and delete calls but no parameterless list
        /// overload.
        /// </summary>
        public async Task<int> InsertUzkOpmerk(UzkOpmerkModel model)
        {
            SunHttpRequest shr = NewPost(NewUrl("InsertUzkOpmerk"));
            return await ExecRest<int>(shr, model);
        }

        public async Task<bool> UpdateUzkOpmerk(UzkOpmerkModel model)
        {
            SunHttpRequest shr = NewPatch(NewUrl("UpdateUzkOpmerk"));
            return await ExecRest<bool>(shr, model);
        }

        public async Task<bool> DeleteUzkOpmerk(int id)
        {
            SunHttpRequest shr = NewDelete(NewUrl("DeleteUzkOpmerk", id.Str()));
            return await ExecRest<bool>(shr);
        }

        /// <summary>
        /// A kenmerk link is identified by two ids, uk_id first and km_id second. Both are ints, so
        /// swapping the arguments compiles but addresses a different link.
        /// </summary>
        public async Task<bool> DeleteUzkKenmerk(int uk_id, int km_id)
        {
            SunHttpRequest shr = NewDelete(NewUrl("DeleteUzkKenmerk", uk_id.Str(), km_id.Str()));
            return await ExecRest<bool>(shr);
        }

        public async Task<List<UzkKenmerkModel>> GetUzkKenmerkList(int uk_id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkKenmerkList", uk_id.Str()));
            return await ExecRestList<UzkKenmerkModel>(shr);
        }

        /// <summary>
        /// Unlike the model-based inserts, this one sends no body and returns bool rather than int.
        /// Both ids travel in the URL in the same uk_id, km_id order as DeleteUzkKenmerk.
        /// </summary>
        public async Task<bool> InsertUzkKenmerk(int uk_id, int km_id)
        {
            SunHttpRequest shr = NewPost(NewUrl("InsertUzkKenmerk", uk_id.Str(), km_id.Str()));
            return await ExecRest<bool>(shr);
        }

        /// <summary>
        /// The request can carry only one body, so the model and the branch enum are wrapped into a
        /// single criteria object before sending.
        /// </summary>
        public async Task<bool> UpdateUzkCont(UzkContModel model, BrancheOrgEnum bo)
        {
            UzkRepoUzkContCriteria crit = new UzkRepoUzkContCriteria();
            crit.model = model;
            crit.bo = bo;
            SunHttpRequest shr = NewPatch(NewUrl("UpdateUzkCont"));
            return await ExecRest<bool>(shr, crit);
        }

        /// <summary>
        /// This sends the same criteria shape as UpdateUzkCont. The two calls differ only in action
        /// name and in using POST instead of PATCH.
        /// </summary>
        public async Task<bool> BepaalFase(UzkContModel uzkcontModel, BrancheOrgEnum bo)
        {
            UzkRepoUzkContCriteria crit = new UzkRepoUzkContCriteria();
            crit.model = uzkcontModel;
            crit.bo = bo;
            SunHttpRequest shr = NewPost(NewUrl("BepaalFase"));
            return await ExecRest<bool>(shr, crit);
        }

        /// <summary>
        /// Two int segments in fixed order, uk_id then us_id. Swapping them still compiles.
        /// </summary>
        public async Task<CVModel> GetCV(int uk_id, int us_id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetCV", uk_id.Str(), us_id.Str()));
            return await ExecRest<CVModel>(shr);
        }

        /// <summary>
        /// The enum is sent as the request body, which is why this read uses POST. It is the only
        /// list read in the class that takes an enum.
        /// </summary>
        public async Task<List<FaseModel>> GetFaseList(BrancheOrgEnum bo)
        {
            SunHttpRequest shr = NewPost(NewUrl("GetFaseList"));
            return await ExecRestList<FaseModel>(shr, bo);
        }

        public async Task<List<FunctieTabelModel>> GetFunctieTabelList()
        {
            SunHttpRequest shr = NewGet(NewUrl("GetFunctieTabelList"));
            return await ExecRestList<FunctieTabelModel>(shr);
        }

        public async Task<List<IDBewijsModel>> GetIDBewijsList()
        {
            SunHttpRequest shr = NewGet(NewUrl("GetIDBewijsList"));
            return await ExecRestList<IDBewijsModel>(shr);
        }

        /// <summary>
        /// This overload posts the id list to GetListByIdList, while the parameterless GetList
        /// sends GET to the bare URL. An empty list is still sent as the body.
        /// </summary>
        public async Task<List<UzkModel>> GetList(List<int> UzkIds)
        {
            SunHttpRequest shr = NewPost(NewUrl("GetListByIdList"));
            return await ExecRestList<UzkModel>(shr, UzkIds);
        }

        /// <summary>
        /// orderBy goes into the URL and the criteria go in the body. The elements come back typed
        /// only as object, so callers must work out their shape themselves.
        /// </summary>
        public async Task<List<object>> GetList(UzkRepoGetListCriteria crit, string orderBy)
        {
            SunHttpRequest shr = NewPost(NewUrl("GetList", orderBy));
            return await ExecRestList<object>(shr, crit);
        }

        public async Task<UzkMapInfoModel> GetMapInfo(int uk_id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetMapInfo", uk_id.Str()));
            return await ExecRest<UzkMapInfoModel>(shr);
        }

        /// <summary>
        /// The checkDates ints form the body and uk_id is a URL segment. The result is a list of
        /// DateTime values, not the ints that were sent.
        /// </summary>
        public async Task<List<DateTime>> GetNietBeschikbareDatums(List<int> checkDates, int uk_id)
        {
            SunHttpRequest shr = NewPost(NewUrl("GetNietBeschikbareDatums", uk_id.Str()));
            return await ExecRestList<DateTime>(shr, checkDates);
        }

        public async Task<OpenPlanningInfoModel> GetOpenPlanningInfo(int uk_id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetOpenPlanningInfo", uk_id.Str()));
            return await ExecRest<OpenPlanningInfoModel>(shr);
        }

        /// <summary>
        /// This takes IList rather than List, so any list implementation of ints can be posted as
        /// the body.
        /// </summary>
        public async Task<List<RepEmailModel>> GetRepEmail(IList<int> uzkIds)
        {
            SunHttpRequest shr = NewPost(NewUrl("GetRepEmail"));
            return await ExecRestList<RepEmailModel>(shr, uzkIds);
        }

        public async Task<List<ResBetalingModel>> GetResBetalingList()
        {
            SunHttpRequest shr = NewGet(NewUrl("GetResBetalingList"));
            return await ExecRestList<ResBetalingModel>(shr);
        }

        /// <summary>
        /// This returns the same model type as GetScanManUzkListByUzk but filters by filiaal ids.
        /// The two calls reach different actions with an int list body of a different meaning.
        /// </summary>
        public async Task<List<ScanManUzkModel>> GetScanManUzkList(List<int> filiaalIds)
        {
            SunHttpRequest shr = NewPost(NewUrl("GetScanManUzkList"));
            return await ExecRestList<ScanManUzkModel>(shr, filiaalIds);
        }

        public async Task<List<ScanManUzkModel>> GetScanManUzkListByUzk(List<int> uzkIds)
        {
            SunHttpRequest shr = NewPost(NewUrl("GetScanManUzkListByUzk"));
            return await ExecRestList<ScanManUzkModel>(shr, uzkIds);
        }

        /// <summary>
        /// The GetSimpleList* methods all return UzkSimpleModel. They differ in the lookup key they
        /// post: ids here, then BSN strings, name-and-birth-date records, and personnel number
        /// strings.
        /// </summary>
        public async Task<List<UzkSimpleModel>> GetSimpleList(List<int> UzkIds)
        {
            SunHttpRequest shr = NewPost(NewUrl("GetSimpleList"));
            return await ExecRestList<UzkSimpleModel>(shr, UzkIds);
        }

        public async Task<List<UzkSimpleModel>> GetSimpleListByBSN(List<string> BSNs)
        {
            SunHttpRequest shr = NewPost(NewUrl("GetSimpleListByBSN"));
            return await ExecRestList<UzkSimpleModel>(shr, BSNs);
        }

        /// <summary>
        /// Each SimpleListByNameAndBirthDateData entry is serialized as part of the body list, so
        /// several people can be looked up in one request.
        /// </summary>
        public async Task<List<UzkSimpleModel>> GetSimpleListByNameAndBirthDate(List<SimpleListByNameAndBirthDateData> dataList)
        {
            SunHttpRequest shr = NewPost(NewUrl("GetSimpleListByNameAndBirthDate"));
            return await ExecRestList<UzkSimpleModel>(shr, dataList);
        }

        public async Task<List<UzkSimpleModel>> GetSimpleListByPersNr(List<string> PersNrs)
        {
            SunHttpRequest shr = NewPost(NewUrl("GetSimpleListByPersNr"));
            return await ExecRestList<UzkSimpleModel>(shr, PersNrs);
        }

        public async Task<int> GetUzkBesCount(int uk_id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkBesCount", uk_id.Str()));
            return await ExecRest<int>(shr);
        }

        public async Task<List<UzkBesModel>> GetUzkBesList(int uk_id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkBesList", uk_id.Str()));
            return await ExecRestList<UzkBesModel>(shr);
        }

        /// <summary>
        /// The result is a list of plain strings, with no model type around them.
        /// </summary>
        public async Task<List<string>> GetUzkCertiActualColumnsList()
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkCertiActualColumnsList"));
            return await ExecRestList<string>(shr);
        }

        public async Task<List<UzkContactInfoModel>> GetUzkContactInfoList(List<int> UzkIds)
        {
            SunHttpRequest shr = NewPost(NewUrl("GetUzkContactInfoList"));
            return await ExecRestList<UzkContactInfoModel>(shr, UzkIds);
        }

        public async Task<UzkContInfo> GetUzkContInfo(int uk_id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkContInfo", uk_id.Str()));
            return await ExecRest<UzkContInfo>(shr);
        }

        public async Task<UzkContModel> GetUzkContItem(int uk_id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkContItem", uk_id.Str()));
            return await ExecRest<UzkContModel>(shr);
        }

        public async Task<List<UzkOpmerkSummaryModel>> GetUzkOpmerkSummaryModel(int uk_id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkOpmerkSummaryModel", uk_id.Str()));
            return await ExecRestList<UzkOpmerkSummaryModel>(shr);
        }

        public async Task<List<TaalInfoItem>> GetUzkTaalInfoList(int uk_id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkTaalInfoList", uk_id.Str()));
            return await ExecRestList<TaalInfoItem>(shr);
        }

        /// <summary>
        /// fu_id is a URL segment and the candidate ids form the body. The response is a list of
        /// ints, not models.
        /// </summary>
        public async Task<List<int>> GetUzkZonderFunctieList(int fu_id, List<int> UzkIds)
        {
            SunHttpRequest shr = NewPost(NewUrl("GetUzkZonderFunctieList", fu_id.Str()));
            return await ExecRestList<int>(shr, UzkIds);
        }

        /// <summary>
        /// This shares the UzkCertiModel body with InsertUzkCerti but goes to its own action and
        /// returns bool instead of an int.
        /// </summary>
        public async Task<bool> InsertUzkCertiWithChecks(UzkCertiModel model)
        {
            SunHttpRequest shr = NewPost(NewUrl("InsertUzkCertiWithChecks"));
            return await ExecRest<bool>(shr, model);
        }

        public async Task<bool> IsGeblokkeerd(int uk_id)
        {
            SunHttpRequest shr = NewGet(NewUrl("IsGeblokkeerd", uk_id.Str()));
            return await ExecRest<bool>(shr);
        }

        public async Task<bool> PersoneelsnummerEldersInGebruik(string persNr, int uk_id, int? fi_id)
        {
            // A null filiaal id is replaced with -100 so the URL always carries the fourth
            // segment. After this line fi_id.ToString() gives "-100", never an empty string.
            if (fi_id == null) fi_id = -100;
            // persNr goes in as a raw string segment, followed by uk_id and the non-null fi_id, in
            // that fixed order.
            SunHttpRequest shr = NewGet(NewUrl("PersoneelsnummerEldersInGebruik", persNr, uk_id.Str(), fi_id.ToString()));
            return await ExecRest<bool>(shr);
        }

        public async Task<BsnEldersModel> BsnEldersInGebruik(string bsn, int uk_id, int? fi_id)
        {
            // This uses the same null-to-minus-100 substitution as
            // PersoneelsnummerEldersInGebruik, but the result is a BsnEldersModel rather than a
            // bool.
            if (fi_id == null) fi_id = -100;
            SunHttpRequest shr = NewGet(NewUrl("BsnEldersInGebruik", bsn, uk_id.Str(), fi_id.ToString()));
            return await ExecRest<BsnEldersModel>(shr);
        }

        /// <summary>
        /// The whole list is sent in one PATCH under uk_id. The Save*List methods send one list per
        /// request, with no per-item calls.
        /// </summary>
        public async Task<bool> SaveUzkBesList(int uk_id, List<UzkBesModel> list)
        {
            SunHttpRequest shr = NewPatch(NewUrl("SaveUzkBesList", uk_id.Str()));
            return await ExecRest<bool>(shr, list);
        }

        public async Task<bool> SaveUzkKenmerkList(int uk_id, List<UzkKenmerkModel> list)
        {
            SunHttpRequest shr = NewPatch(NewUrl("SaveUzkKenmerkList", uk_id.Str()));
            return await ExecRest<bool>(shr, list);
        }

        public async Task<bool> SaveUzkTaalInfoList(int uk_id, List<TaalInfoItem> taalInfoItemList)
        {
            SunHttpRequest shr = NewPatch(NewUrl("SaveUzkTaalInfoList", uk_id.Str()));
            return await ExecRest<bool>(shr, taalInfoItemList);
        }

        /// <summary>
        /// This has no arguments and no body; the POST to the action name is the entire request.
        /// </summary>
        public async Task<bool> SetSmsMarkers()
        {
            SunHttpRequest shr = NewPost(NewUrl("SetSmsMarkers"));
            return await ExecRest<bool>(shr);
        }

        /// <summary>
        /// Three int segments in fixed order: owner id, item id, then the new order value. All are
        /// ints, so mixing them up still compiles.
        /// </summary>
        public async Task<bool> SetUzkErvaringOrder(int uk_id, int ue_id, int ue_order)
        {
            SunHttpRequest shr = NewPost(NewUrl("SetUzkErvaringOrder", uk_id.Str(), ue_id.Str(), ue_order.Str()));
            return await ExecRest<bool>(shr);
        }

        /// <summary>
        /// This is the same three-segment shape as SetUzkErvaringOrder, applied to opleid items.
        /// </summary>
        public async Task<bool> SetUzkOpleidOrder(int uk_id, int uo_id, int uo_order)
        {
            SunHttpRequest shr = NewPost(NewUrl("SetUzkOpleidOrder", uk_id.Str(), uo_id.Str(), uo_order.Str()));
            return await ExecRest<bool>(shr);
        }

        /// <summary>
        /// The name is returned as a bare string, deserialized by ExecRest&lt;string&gt;.
        /// </summary>
        public async Task<string> UzkNaam(int uk_id)
        {
            SunHttpRequest shr = NewGet(NewUrl("UzkNaam", uk_id.Str()));
            return await ExecRest<string>(shr);
        }

        public async Task<bool> VerlofTransportSaldo()
        {
            SunHttpRequest shr = NewPost(NewUrl("VerlofTransportSaldo"));
            return await ExecRest<bool>(shr);
        }

        /// <summary>
        /// boekjaar is the only URL segment and there is no body.
        /// </summary>
        public async Task<bool> VerlofVerbruikRefresh(int boekjaar)
        {
            SunHttpRequest shr = NewPost(NewUrl("VerlofVerbruikRefresh", boekjaar.Str()));
            return await ExecRest<bool>(shr);
        }

        public async Task<List<UzkAppModel>> GetSimpleListWithCrit(UzkRepoGetListCriteria crit)
        {
            SunHttpRequest shr = NewPost(NewUrl("GetSimpleListWithCrit"));
            return await ExecRestList<UzkAppModel>(shr, crit);
        }

        public async Task<List<UzkAppModel>> GetAppListById(List<int> UzkIds)
        {
            SunHttpRequest shr = NewPost(NewUrl("GetAppListById"));
            return await ExecRestList<UzkAppModel>(shr, UzkIds);
        }

        /// <summary>
        /// This POST takes no arguments and returns an int, deserialized by ExecRest&lt;int&gt;.
        /// </summary>
        public async Task<int> SetInschrijvers()
        {
            SunHttpRequest shr = NewPost(NewUrl("SetInschrijvers"));
            return await ExecRest<int>(shr);
        }

        public async Task<int> GetUzkActieCount(int uk_id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkActieCount", uk_id.Str()));
            return await ExecRest<int>(shr);
        }

        /// <summary>
        /// Like SetInschrijvers, this is an argument-free POST that returns an int.
        /// </summary>
        public async Task<int> LeeftijdRefresh()
        {
            SunHttpRequest shr = NewPost(NewUrl("LeeftijdRefresh"));
            return await ExecRest<int>(shr);
        }

        #region Uzk Export Profiel

        /// <summary>
        /// Export profiles follow the same item, list, insert, update and delete pattern as the
        /// sub-entities above, keyed by up_id.
        /// </summary>
        public async Task<UzkExportProfileModel> GetUzkExportProfileItem(int up_id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkExportProfileItem", up_id.Str()));
            return await ExecRest<UzkExportProfileModel>(shr);
        }

        public async Task<List<UzkExportProfileModel>> GetUzkExportProfileList()
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkExportProfileList"));
            return await ExecRestList<UzkExportProfileModel>(shr);
        }

        public async Task<int> InsertUzkExportProfile(UzkExportProfileModel model)
        {
            SunHttpRequest shr = NewPost(NewUrl("InsertUzkExportProfile"));
            return await ExecRest<int>(shr, model);
        }

        public async Task<bool> UpdateUzkExportProfile(UzkExportProfileModel model)
        {
            SunHttpRequest shr = NewPatch(NewUrl("UpdateUzkExportProfile"));
            return await ExecRest<bool>(shr, model);
        }

        public async Task<bool> DeleteUzkExportProfile(int up_id)
        {
            SunHttpRequest shr = NewDelete(NewUrl("DeleteUzkExportProfile", up_id.Str()));
            return await ExecRest<bool>(shr);
        }

        /// <summary>
        /// The certs attached to a profile are read as a list by up_id and written back as a whole
        /// list by SaveUzkExportProfileCertList.
        /// </summary>
        public async Task<List<UzkExportProfileCertModel>> GetUzkExportProfileCertList(int up_id)
        {
            SunHttpRequest shr = NewGet(NewUrl("GetUzkExportProfileCertList", up_id.Str()));
            return await ExecRestList<UzkExportProfileCertModel>(shr);
        }

        /// <summary>
        /// The list is sent in a single PATCH with up_id in the URL, the same pattern as
        /// SaveUzkBesList and SaveUzkKenmerkList.
        /// </summary>
        public async Task<bool> SaveUzkExportProfileCertList(int up_id, List<UzkExportProfileCertModel> list)
        {
            SunHttpRequest shr = NewPatch(NewUrl("SaveUzkExportProfileCertList", up_id.Str()));
            return await ExecRest<bool>(shr, list);
        }

        #endregion
    }
}
