/*
 * Forwards each IAanvraagRepo call to a REST request, using helpers inherited from BaseRepoWeb. It
 * covers the main record, its child rows (Functie, Opmerk, Uzk, UzkStap, Oms), several lookup
 * queries, a copy operation and bulk saves. Every method takes the same two steps: build a request
 * with NewGet, NewPost, NewPatch or NewDelete around a URL from NewUrl, then await ExecRest or
 * ExecRestList and return that result unchanged. Single values go through ExecRest and lists
 * through ExecRestList. Apart from the inherited baseSegment, which the constructor sets once, no
 * state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

namespace RegelneefShared
{
    /// <summary>
    /// Adds no fields of its own. It differs from the sibling repo classes only in the baseSegment
    /// value and in the segment names its methods pass to NewUrl.
    /// </summary>
    public class AanvraagRepoWeb : BaseRepoWeb, IAanvraagRepo
    {
        #region construction and destruction

        /// <summary>
        /// Both dependencies go straight to the BaseRepoWeb constructor; nothing in this class uses
        /// them directly.
        /// </summary>
        public AanvraagRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            // Assigned once at construction, before any request method can run. Each repo class
            // sets its own lowercase value here, for example "aanvraagstatus" in the status repo.
            baseSegment = "aanvraag";
        }

        #endregion

        #region IAanvraagRepo Members

        /// <summary>
        /// The id is turned into text with the Str extension and given to NewUrl as its only
        /// argument. Whatever ExecRest yields, including for an id with no record, reaches the
        /// caller unchanged.
        /// </summary>
        public async Task<AanvraagModel> GetItem(int id)
        {
            var rq = NewGet(NewUrl(id.Str()));
            return await this.ExecRest<AanvraagModel>(rq);
        }

        /// <summary>
        /// NewUrl gets no arguments here, and ExecRestList reads the response as a list rather than
        /// as one model.
        /// </summary>
        public async Task<List<AanvraagModel>> GetList()
        {
            var rq = NewGet(NewUrl());
            return await this.ExecRestList<AanvraagModel>(rq);
        }

        /// <summary>
        /// POSTs to the bare URL with the model as the body; the int returned is what ExecRest
        /// decodes from the response.
        /// </summary>
        public async Task<int> Insert(AanvraagModel model)
        {
            var rq = NewPost(NewUrl());
            return await this.ExecRest<int>(rq, model);
        }

        /// <summary>
        /// The URL holds no id, so whatever identifies the record to change must travel inside the
        /// model sent as the PATCH body.
        /// </summary>
        public async Task<bool> Update(AanvraagModel model)
        {
            var rq = NewPatch(NewUrl());
            return await this.ExecRest<bool>(rq, model);
        }

        /// <summary>
        /// Sends no body; the single bool ExecRest decodes is the only outcome reported.
        /// </summary>
        public async Task<bool> Delete(int id)
        {
            var rq = NewDelete(NewUrl(id.Str()));
            return await this.ExecRest<bool>(rq);
        }

        /// <summary>
        /// Child-row methods from here on pass a named segment to NewUrl ahead of any id, here
        /// "GetAanvraagFunctieItem" followed by the id text. Insert and update variants pass only
        /// the segment name and send the model as the body.
        /// </summary>
        public async Task<AanvraagFunctieModel> GetAanvraagFunctieItem(int id)
        {
            var rq = NewGet(NewUrl("GetAanvraagFunctieItem", id.Str()));
            return await this.ExecRest<AanvraagFunctieModel>(rq);
        }

        /// <summary>
        /// idParent goes into the URL in the same position an item id would, and ExecRestList
        /// returns the rows read for that parent.
        /// </summary>
        public async Task<List<AanvraagFunctieModel>> GetAanvraagFunctieList(int idParent)
        {
            var rq = NewGet(NewUrl("GetAanvraagFunctieList", idParent.Str()));
            return await this.ExecRestList<AanvraagFunctieModel>(rq);
        }

        public async Task<int> InsertAanvraagFunctie(AanvraagFunctieModel model)
        {
            var rq = NewPost(NewUrl("InsertAanvraagFunctie"));
            return await this.ExecRest<int>(rq, model);
        }

        /// <summary>
        /// As with the main Update, no id is placed in the URL; the Functie row is identified by
        /// the model body alone.
        /// </summary>
        public async Task<bool> UpdateAanvraagFunctie(AanvraagFunctieModel model)
        {
            var rq = NewPatch(NewUrl("UpdateAanvraagFunctie"));
            return await this.ExecRest<bool>(rq, model);
        }

        public async Task<bool> DeleteAanvraagFunctie(int id)
        {
            var rq = NewDelete(NewUrl("DeleteAanvraagFunctie", id.Str()));
            return await this.ExecRest<bool>(rq);
        }

        public async Task<AanvraagOpmerkModel> GetAanvraagOpmerkItem(int id)
        {
            var rq = NewGet(NewUrl("GetAanvraagOpmerkItem", id.Str()));
            return await this.ExecRest<AanvraagOpmerkModel>(rq);
        }

        /// <summary>
        /// Same shape as the Functie list: the parent id follows the segment name, and the rows
        /// come back through ExecRestList.
        /// </summary>
        public async Task<List<AanvraagOpmerkModel>> GetAanvraagOpmerkList(int idParent)
        {
            var rq = NewGet(NewUrl("GetAanvraagOpmerkList", idParent.Str()));
            return await this.ExecRestList<AanvraagOpmerkModel>(rq);
        }

        public async Task<int> InsertAanvraagOpmerk(AanvraagOpmerkModel model)
        {
            var rq = NewPost(NewUrl("InsertAanvraagOpmerk"));
            return await this.ExecRest<int>(rq, model);
        }

        public async Task<bool> UpdateAanvraagOpmerk(AanvraagOpmerkModel model)
        {
            var rq = NewPatch(NewUrl("UpdateAanvraagOpmerk"));
            return await this.ExecRest<bool>(rq, model);
        }

        /// <summary>
        /// Delete variants send no body; the id in the URL is the only data passed.
        /// </summary>
        public async Task<bool> DeleteAanvraagOpmerk(int id)
        {
            var rq = NewDelete(NewUrl("DeleteAanvraagOpmerk", id.Str()));
            return await this.ExecRest<bool>(rq);
        }

        public async Task<AanvraagUzkModel> GetAanvraagUzkItem(int id)
        {
            var rq = NewGet(NewUrl("GetAanvraagUzkItem", id.Str()));
            return await this.ExecRest<AanvraagUzkModel>(rq);
        }

        /// <summary>
        /// Reads the Uzk rows for one parent, with idParent placed after the segment name.
        /// </summary>
        public async Task<List<AanvraagUzkModel>> GetAanvraagUzkList(int idParent)
        {
            var rq = NewGet(NewUrl("GetAanvraagUzkList", idParent.Str()));
            return await this.ExecRestList<AanvraagUzkModel>(rq);
        }

        public async Task<int> InsertAanvraagUzk(AanvraagUzkModel model)
        {
            var rq = NewPost(NewUrl("InsertAanvraagUzk"));
            return await this.ExecRest<int>(rq, model);
        }

        public async Task<bool> UpdateAanvraagUzk(AanvraagUzkModel model)
        {
            var rq = NewPatch(NewUrl("UpdateAanvraagUzk"));
            return await this.ExecRest<bool>(rq, model);
        }

        public async Task<bool> DeleteAanvraagUzk(int id)
        {
            var rq = NewDelete(NewUrl("DeleteAanvraagUzk", id.Str()));
            return await this.ExecRest<bool>(rq);
        }

        /// <summary>
        /// Overload of GetAanvraagUzkItem(int) that uses the same segment name. The two calls
        /// differ only in passing two ids, av_id then uk_id, so swapping the arguments sends a
        /// different URL.
        /// </summary>
        public async Task<AanvraagUzkModel> GetAanvraagUzkItem(int av_id, int uk_id)
        {
            var rq = NewGet(NewUrl("GetAanvraagUzkItem", av_id.Str(), uk_id.Str()));
            return await this.ExecRest<AanvraagUzkModel>(rq);
        }

        public async Task<AanvraagUzkStapModel> GetAanvraagUzkStapItem(int id)
        {
            var rq = NewGet(NewUrl("GetAanvraagUzkStapItem", id.Str()));
            return await this.ExecRest<AanvraagUzkStapModel>(rq);
        }

        /// <summary>
        /// Reads the UzkStap rows that belong to the parent id given.
        /// </summary>
        public async Task<List<AanvraagUzkStapModel>> GetAanvraagUzkStapList(int idParent)
        {
            var rq = NewGet(NewUrl("GetAanvraagUzkStapList", idParent.Str()));
            return await this.ExecRestList<AanvraagUzkStapModel>(rq);
        }

        public async Task<int> InsertAanvraagUzkStap(AanvraagUzkStapModel model)
        {
            var rq = NewPost(NewUrl("InsertAanvraagUzkStap"));
            return await this.ExecRest<int>(rq, model);
        }

        /// <summary>
        /// PATCH with the model as body and no id in the URL, like the other update methods.
        /// </summary>
        public async Task<bool> UpdateAanvraagUzkStap(AanvraagUzkStapModel model)
        {
            var rq = NewPatch(NewUrl("UpdateAanvraagUzkStap"));
            return await this.ExecRest<bool>(rq, model);
        }

        public async Task<bool> DeleteAanvraagUzkStap(int id)
        {
            var rq = NewDelete(NewUrl("DeleteAanvraagUzkStap", id.Str()));
            return await this.ExecRest<bool>(rq);
        }

        public async Task<AanvraagOmsModel> GetAanvraagOmsItem(int id)
        {
            var rq = NewGet(NewUrl("GetAanvraagOmsItem", id.Str()));
            return await this.ExecRest<AanvraagOmsModel>(rq);
        }

        /// <summary>
        /// Unlike the other child lists, this one takes no parent id, so NewUrl gets only the
        /// segment name.
        /// </summary>
        public async Task<List<AanvraagOmsModel>> GetAanvraagOmsList()
        {
            var rq = NewGet(NewUrl("GetAanvraagOmsList"));
            return await this.ExecRestList<AanvraagOmsModel>(rq);
        }

        public async Task<int> InsertAanvraagOms(AanvraagOmsModel model)
        {
            var rq = NewPost(NewUrl("InsertAanvraagOms"));
            return await this.ExecRest<int>(rq, model);
        }

        public async Task<bool> UpdateAanvraagOms(AanvraagOmsModel model)
        {
            var rq = NewPatch(NewUrl("UpdateAanvraagOms"));
            return await this.ExecRest<bool>(rq, model);
        }

        public async Task<bool> DeleteAanvraagOms(int id)
        {
            var rq = NewDelete(NewUrl("DeleteAanvraagOms", id.Str()));
            return await this.ExecRest<bool>(rq);
        }

        /// <summary>
        /// Packs the three arguments into an AanvraagRepoCopyCriteria and sends it as the POST body
        /// instead of in the URL. The int result is returned exactly as ExecRest decodes it.
        /// </summary>
        public async Task<int> Copy(int av_idSource, int us_id, string av_oms)
        {
            AanvraagRepoCopyCriteria crit = new AanvraagRepoCopyCriteria
            {
                Av_idSource = av_idSource,
                Us_id = us_id,
                Av_oms = av_oms
            };
            var rq = NewPost(NewUrl("Copy"));
            return await this.ExecRest<int>(rq, crit);
        }

        public async Task<List<AanvraagDatModel>> GetAanvraagDatList(int av_id, DateTime datum1, DateTime datum2)
        {
            // The inherited DateStr helper formats both dates, which follow av_id in the URL in
            // the order datum1 then datum2.
            var rq = NewGet(NewUrl("GetAanvraagDatList", av_id.Str(), DateStr(datum1), DateStr(datum2)));
            return await this.ExecRestList<AanvraagDatModel>(rq);
        }

        public async Task<bool> SaveAanvraagDatList(List<AanvraagDatModel> list)
        {
            // The whole list is sent as one POST body, and one bool comes back for the batch
            // rather than one per item.
            var rq = NewPost(NewUrl("SaveAanvraagDatList"));
            return await this.ExecRest<bool>(rq, list);
        }

        public async Task<AanvraagExportListModel> GetAanvraagExportList(string whereClause, bool onlyIfThereWereChanges, DateTime checkDate)
        {
            // A read that uses POST. The flag (bool.ToString gives "True" or "False") and the
            // formatted checkDate go into the URL, while the whereClause text is sent as the body.
            var rq = NewPost(NewUrl("GetAanvraagExportList", onlyIfThereWereChanges.ToString(), DateStr(checkDate)));
            return await this.ExecRest<AanvraagExportListModel>(rq, whereClause);
        }

        public async Task<List<AanvraagPlanbordModel>> GetAanvraagPlanbordList()
        {

            var rq = NewGet(NewUrl("GetAanvraagPlanbordList"));
            return await this.ExecRestList<AanvraagPlanbordModel>(rq);
        }

        /// <summary>
        /// Although the name ends in Model, this returns a list read through ExecRestList, with
        /// uk_id as the only URL argument after the segment name.
        /// </summary>
        public async Task<List<AanvraagUzkSummaryModel>> GetAanvraagUzkSummaryModel(int uk_id)
        {
            var rq = NewGet(NewUrl("GetAanvraagUzkSummaryModel", uk_id.Str()));
            return await this.ExecRestList<AanvraagUzkSummaryModel>(rq);
        }

        public async Task<List<AanvraagGeslachtModel>> GetGeslachtList()
        {
            var rq = NewGet(NewUrl("GetGeslachtList"));
            return await this.ExecRestList<AanvraagGeslachtModel>(rq);
        }

        /// <summary>
        /// The criteria object is the POST body, and orderBy is handed to NewUrl unchanged as the
        /// segment after the name.
        /// </summary>
        public async Task<List<PlanlijstVoorstelModel>> GetPlanlijstVoorstel(AanvraagRepoGetPlanlijstVoorstelCriteria crit, string orderBy)
        {
           var rq = NewPost(NewUrl("GetPlanlijstVoorstel", orderBy));
           return await this.ExecRestList<PlanlijstVoorstelModel>(rq, crit);
        }

        /// <summary>
        /// Same pattern as GetPlanlijstVoorstel: criteria in the body, orderBy in the URL, and a
        /// list returned.
        /// </summary>
        public async Task<List<AanvraagExtModel>> GetExtList(AanvraagRepoGetExtListCriteria crit, string orderBy)
        {
            var rq = NewPost(NewUrl("GetExtList", orderBy));
            return await this.ExecRestList<AanvraagExtModel>(rq, crit);
        }

        /// <summary>
        /// The Save*List methods from here on share one shape: av_id in the URL names the record,
        /// the list is the POST body, and one bool reports on the whole list.
        /// </summary>
        public async Task<bool> SaveAanvraagCertiList(int av_id, List<int> certiIds)
        {
            var rq = NewPost(NewUrl("SaveAanvraagCertiList", av_id.Str()));
            return await this.ExecRest<bool>(rq, certiIds);
        }

        public async Task<bool> SaveAanvraagKenmerkList(int av_id, List<int> kenmerkIds)
        {
            var rq = NewPost(NewUrl("SaveAanvraagKenmerkList", av_id.Str()));
            return await this.ExecRest<bool>(rq, kenmerkIds);
        }

        public async Task<bool> SaveAanvraagOpleidList(int av_id, List<int> opleidIds)
        {
            var rq = NewPost(NewUrl("SaveAanvraagOpleidList", av_id.Str()));
            return await this.ExecRest<bool>(rq, opleidIds);
        }

        /// <summary>
        /// The same shape as the other save-list methods, but the body is a list of TaalInfoItem
        /// objects instead of int ids.
        /// </summary>
        public async Task<bool> SaveAanvraagTaalInfoList(int av_id, List<TaalInfoItem> taalInfoItemList)
        {
            var rq = NewPost(NewUrl("SaveAanvraagTaalInfoList", av_id.Str()));
            return await this.ExecRest<bool>(rq, taalInfoItemList);
        }

        public async Task<bool> SaveAanvraagUzkNiveauList(int av_id, List<int> uzkNiveauIds)
        {
            var rq = NewPost(NewUrl("SaveAanvraagUzkNiveauList", av_id.Str()));
            return await this.ExecRest<bool>(rq, uzkNiveauIds);
        }
        #endregion

    }
}
