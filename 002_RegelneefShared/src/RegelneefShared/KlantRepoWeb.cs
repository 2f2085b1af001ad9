/*
 * Client-side repository for klant records and their child records: cao, certi, contact, persoon
 * and functie. It also covers email lists, tariffs, statistics and batch fill jobs, all reached
 * through a REST service. Every method builds a request with NewUrl and a verb helper, then awaits
 * ExecRest for one value or ExecRestList for a list. Child calls stay under this class's base
 * segment and put an action name first, followed by ids as text. Ids, criteria and models move
 * either as URL parts or as the request body, never both in one call, except SaveKlantTarieven.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class KlantRepoWeb : BaseRepoWeb, IKlantRepo
    {

        // constructor
        public KlantRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            // Set in the constructor so every later NewUrl call in this class has it in place.
            baseSegment = "klant";
        }

        #region methodes Async

        public async Task<KlantModel> GetItem(int id)
        {
            var request = NewGet(NewUrl(id.Str()));
            return await ExecRest<KlantModel>(request);
        }

        public async Task<List<KlantModel>> GetList()
        {
            var request = NewGet(NewUrl());
            return await ExecRestList<KlantModel>(request);
        }

        public async Task<int> Insert(KlantModel model)
        {
            var request = NewPost(NewUrl());
            return await ExecRest<int>(request, model);
        }

        public async Task<bool> Update(KlantModel model)
        {
            var request = NewPatch(NewUrl());
            return await ExecRest<bool>(request, model);
        }

        public async Task<bool> Delete(int id)
        {
            var request = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(request);
        }

        public async Task<bool> UpdateSyncedDate(int kl_id)
        {
            // This call has the same URL shape as GetItem and Delete, a lone id part, so only the
            // POST verb tells it apart from them.
            var request = NewPost(NewUrl(kl_id.Str()));
            return await ExecRest<bool>(request);
        }
        // *****************
        // childs Async
        public async Task<KlantCaoModel> GetKlantCaoItem(int id)
        {
            // Child-item reads use the action name plus the child's own id; id 4 gives
            // "GetKlantCaoItem" and "4".
            var request = NewGet(NewUrl("GetKlantCaoItem", id.Str()));
            return await ExecRest<KlantCaoModel>(request);
        }
        public async Task<List<KlantCaoModel>> GetKlantCaoList(int idParent)
        {
            // Here the id part is the parent klant id, so the list holds the children of that one
            // klant.
            var request = NewGet(NewUrl("GetKlantCaoList", idParent.Str()));
            return await ExecRestList<KlantCaoModel>(request);
        }
        public async Task<int> InsertKlantCao(KlantCaoModel model)
        {
            // Child inserts carry no id in the URL and send the model as the POST body, returning
            // the service's int.
            var request = NewPost(NewUrl("InsertKlantCao"));
            return await ExecRest<int>(request, model);
        }
        public async Task<bool> DeleteKlantCao(int id)
        {
            var request = NewDelete(NewUrl("DeleteKlantCao", id.Str()));
            return await ExecRest<bool>(request);
        }
        public async Task<KlantCaoInfoModel> GetKlantCaoInfo(int kl_id)
        {
            // This call takes the klant id rather than a cao id, unlike GetKlantCaoItem.
            var request = NewGet(NewUrl("GetKlantCaoInfo", kl_id.Str()));
            return await ExecRest<KlantCaoInfoModel>(request);
        }
        public async Task<KlantCertiModel> GetKlantCertiItem(int id)
        {
            var request = NewGet(NewUrl("GetKlantCertiItem", id.Str()));
            return await ExecRest<KlantCertiModel>(request);
        }
        public async Task<List<KlantCertiModel>> GetKlantCertiList(int idParent)
        {
            var request = NewGet(NewUrl("GetKlantCertiList", idParent.Str()));
            return await ExecRestList<KlantCertiModel>(request);
        }
        public async Task<int> InsertKlantCerti(KlantCertiModel model)
        {
            var request = NewPost(NewUrl("InsertKlantCerti"));
            return await ExecRest<int>(request, model);
        }
        public async Task<bool> UpdateKlantCerti(KlantCertiModel model)
        {
            // Child updates follow the same pattern as the main Update: a PATCH with the model as
            // body and no id in the URL.
            var request = NewPatch(NewUrl("UpdateKlantCerti"));
            return await ExecRest<bool>(request, model);
        }
        public async Task<bool> DeleteKlantCerti(int id)
        {
            var request = NewDelete(NewUrl("DeleteKlantCerti", id.Str()));
            return await ExecRest<bool>(request);
        }
        public async Task<KlantContactModel> GetKlantContactItem(int id)
        {
            var request = NewGet(NewUrl("GetKlantContactItem", id.Str()));
            return await ExecRest<KlantContactModel>(request);
        }
        public async Task<List<KlantContactModel>> GetKlantContactList(int idParent)
        {
            var request = NewGet(NewUrl("GetKlantContactList", idParent.Str()));
            return await ExecRestList<KlantContactModel>(request);
        }
        public async Task<int> InsertKlantContact(KlantContactModel model)
        {
            var request = NewPost(NewUrl("InsertKlantContact"));
            return await ExecRest<int>(request, model);
        }
        public async Task<bool> UpdateKlantContact(KlantContactModel model)
        {
            var request = NewPatch(NewUrl("UpdateKlantContact"));
            return await ExecRest<bool>(request, model);
        }
        public async Task<bool> DeleteKlantContact(int id)
        {
            var request = NewDelete(NewUrl("DeleteKlantContact", id.Str()));
            return await ExecRest<bool>(request);
        }
        public async Task<KlantPersoonModel> GetKlantPersoonItem(int id)
        {
            var request = NewGet(NewUrl("GetKlantPersoonItem", id.Str()));
            return await ExecRest<KlantPersoonModel>(request);
        }
        public async Task<List<KlantPersoonModel>> GetKlantPersoonList(int idParent)
        {
            // This overload is filtered by parent id; the parameterless overload below uses the
            // same action with no id part.
            var request = NewGet(NewUrl("GetKlantPersoonList", idParent.Str()));
            return await ExecRestList<KlantPersoonModel>(request);
        }
        public async Task<List<KlantPersoonModel>> GetKlantPersoonList()
        {
            // With no id part this asks for the persons without a parent filter, under the same
            // action name as the overload above.
            var request = NewGet(NewUrl("GetKlantPersoonList"));
            return await ExecRestList<KlantPersoonModel>(request);
        }
        public async Task<int> InsertKlantPersoon(KlantPersoonModel model)
        {
            var request = NewPost(NewUrl("InsertKlantPersoon"));
            return await ExecRest<int>(request, model);
        }
        public async Task<bool> UpdateKlantPersoon(KlantPersoonModel model)
        {
            var request = NewPatch(NewUrl("UpdateKlantPersoon"));
            return await ExecRest<bool>(request, model);
        }
        public async Task<bool> DeleteKlantPersoon(int id)
        {
            var request = NewDelete(NewUrl("DeleteKlantPersoon", id.Str()));
            return await ExecRest<bool>(request);
        }
        public async Task<KlantPersoonModel> GetKlantPersoonCorrItem(int kl_id)
        {
            // Takes a klant id and returns one KlantPersoonModel, not a list.
            var request = NewGet(NewUrl("GetKlantPersoonCorrItem", kl_id.Str()));
            return await ExecRest<KlantPersoonModel>(request);
        }
        public async Task<bool> KlantPersoonMakeCorr(int kl_id, int kp_id)
        {
            // Both ids travel in the URL in the order klant then persoon, with no body; kl_id 2
            // and kp_id 9 give "KlantPersoonMakeCorr", "2", "9".
            var request = NewPost(NewUrl("KlantPersoonMakeCorr", kl_id.Str(), kp_id.Str()));
            return await ExecRest<bool>(request);
        }

        public async Task<List<string>> GetEmailList(List<int> klantIds, KlantRepoGetEmailListType listType)
        {
            var request = NewPost(NewUrl("GetEmailList"));
            // The two arguments are packed into one criteria object, because the body carries a
            // single value.
            var crit = new KlantRepoGetEmailCriteria() { KlantIds = klantIds, listType = listType };
            return await ExecRestList<string>(request, crit);
        }

        public async Task<int> GetIdByDebnr(string debNr)
        {
            // The string goes into the URL as given, with no Str() conversion and no check for
            // null or empty.
            var request = NewGet(NewUrl("GetIdByDebnr", debNr));
            return await ExecRest<int>(request);
        }

        public async Task<List<KlantTypeModel>> GetKlantTypeList()
        {
            var request = NewGet(NewUrl("GetKlantTypeList"));
            return await ExecRestList<KlantTypeModel>(request);
        }

        public async Task<List<KlantModel>> GetList(List<int> KlantIds)
        {
            var request = NewPost(NewUrl("GetList"));
            // The id list itself is the POST body; the "GetList" part keeps this call apart from
            // the parameterless GET.
            return await ExecRestList<KlantModel>(request, KlantIds);
        }

        public async Task<List<KlantModel>> GetList(KlantRepoGetListCriteria crit, string orderBy)
        {
            // orderBy becomes a URL part after "GetList" while the criteria go as body; "naam"
            // gives the parts "GetList" and "naam".
            var request = NewPost(NewUrl("GetList", orderBy));
            return await ExecRestList<KlantModel>(request, crit);
        }

        public async Task<List<KlantAndPersoonModel>> GetKlantAndPersoonList(KlantRepoGetListCriteria crit, string orderBy)
        {
            // Same split as GetList with criteria: orderBy in the URL and the criteria in the
            // body, but under its own action and model type.
            var request = NewPost(NewUrl("GetKlantAndPersoonList", orderBy));
            return await ExecRestList<KlantAndPersoonModel>(request, crit);
        }


        public async Task<List<ScanManKlantModel>> GetScanManKlantList(List<int> filiaalIds)
        {
            var request = NewPost(NewUrl("GetScanManKlantList"));
            // The filiaal id list is the POST body; the ByKlant variant below posts klant ids to a
            // different action instead.
            return await ExecRestList<ScanManKlantModel>(request, filiaalIds);
        }
        public async Task<List<ScanManKlantModel>> GetScanManKlantListByKlant(List<int> klantIds)
        {
            var request = NewPost(NewUrl("GetScanManKlantListByKlant"));
            return await ExecRestList<ScanManKlantModel>(request, klantIds);
        }
        public async Task<int> VulLegePostAdressen()
        {
            // A POST with neither body nor id, which returns the int the service reports.
            var request = NewPost(NewUrl("VulLegePostAdressen"));
            return await ExecRest<int>(request);
        }
        public async Task<KlantTarievenModel> GetKlantTarieven(int kl_id)
        {
            var request = NewGet(NewUrl("GetKlantTarieven", kl_id.Str()));
            return await ExecRest<KlantTarievenModel>(request);
        }
        public async Task<bool> SaveKlantTarieven(int kl_id, KlantTarievenModel klTar)
        {
            // Unlike the other updates, this PATCH carries both the klant id in the URL and the
            // tariffs model as body.
            var request = NewPatch(NewUrl("SaveKlantTarieven", kl_id.Str()));
            return await ExecRest<bool>(request, klTar);
        }
        public async Task<StatKlantContactPerWeekDataModel> KlantContactPerWeek(StatKlantContactPerWeekCrit crit)
        {
            // The route part "GetStatKlantContactPerWeek" differs from the method name, so callers
            // and the URL do not share one name.
            var request = NewPost(NewUrl("GetStatKlantContactPerWeek"));
            return await ExecRest<StatKlantContactPerWeekDataModel>(request, crit);
        }
        public async Task<KlantFunctieModel> GetKlantFunctieItem(int id)
        {
            var request = NewGet(NewUrl("GetKlantFunctieItem", id.Str()));
            return await ExecRest<KlantFunctieModel>(request);
        }
        public async Task<List<KlantFunctieModel>> GetKlantFunctieList(int idParent)
        {
            var request = NewGet(NewUrl("GetKlantFunctieList", idParent.Str()));
            return await ExecRestList<KlantFunctieModel>(request);
        }
        public async Task<int> InsertKlantFunctie(KlantFunctieModel model)
        {
            var request = NewPost(NewUrl("InsertKlantFunctie"));
            return await ExecRest<int>(request, model);
        }
        public async Task<bool> UpdateKlantFunctie(KlantFunctieModel model)
        {
            var request = NewPatch(NewUrl("UpdateKlantFunctie"));
            return await ExecRest<bool>(request, model);
        }
        public async Task<bool> DeleteKlantFunctie(int id)
        {
            var request = NewDelete(NewUrl("DeleteKlantFunctie", id.Str()));
            return await ExecRest<bool>(request);
        }
        public async Task<int> VulKlantFunctieViaAanvraag()
        {
            // Like VulLegePostAdressen, this is a POST with no body that returns an int; the next
            // method differs only in its action name.
            var request = NewPost(NewUrl("VulKlantFunctieViaAanvraag"));
            return await ExecRest<int>(request);
        }
        public async Task<int> VulKlantFunctieViaPlaatsing()
        {
            var request = NewPost(NewUrl("VulKlantFunctieViaPlaatsing"));
            return await ExecRest<int>(request);
        }
        #endregion

    }
}
