/*
 * Web repository for evaluations and their configuration. Besides the standard item calls, it
 * reaches named routes for bulk inserts, detailed updates, evaluation types, type options, detail
 * lists and group data. Every method picks an HTTP verb, builds the URL from a route name plus any
 * id turned into text with Str(), and awaits ExecRest for one value or ExecRestList for a list.
 * Methods with several inputs first pack them into a criteria or model object, so those inputs
 * travel with the request rather than in the URL.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
namespace RegelneefShared
{
    public class EvalRepoWeb : BaseRepoWeb, IEvalRepo
    {
        public EvalRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService) 
        {
            // Assigned in the constructor, which runs before any request method, so every call
            // made on an instance sees this segment.
            baseSegment = "eval";
        }

        public async System.Threading.Tasks.Task<EvalModel> GetItem(int id)
        {
            SunHttpRequest request = NewGet(NewUrl(id.Str()));
            return await ExecRest<EvalModel>(request);
        }

        public async System.Threading.Tasks.Task<List<EvalModel>> GetList()
        {
            SunHttpRequest request = NewGet(NewUrl());
            return await ExecRestList<EvalModel>(request);
        }

        public async System.Threading.Tasks.Task<int> Insert(EvalModel model)
        {
            SunHttpRequest request = NewPost(NewUrl());
            return await ExecRest<int>(request, model);
        }

        public async System.Threading.Tasks.Task<bool> Update(EvalModel model)
        {
            SunHttpRequest request = NewPatch(NewUrl());
            return await ExecRest<bool>(request, model);
        }

        public async System.Threading.Tasks.Task<bool> Delete(int id)
        {
            SunHttpRequest request = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(request);
        }
    
        /// <summary>
        /// Bulk insert overload. The group id goes into the URL after "InsertMulti", and the list
        /// of plaatsing ids is handed to ExecRest with the POST. The result is a bool, not the int
        /// that the single-model Insert returns.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> Insert(List<int> plaatsingIds, int evalTypeGroepId)
        {
            SunHttpRequest request = NewPost(NewUrl("InsertMulti", evalTypeGroepId.Str()));
            return await ExecRest<bool>(request, plaatsingIds);
        }
    	
        /// <summary>
        /// Same shape as the bulk Insert above, but under "InsertMultiUzk" and with uzk ids. The
        /// list is passed on as given, with no check here for null or empty.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> InsertUzk(List<int> uzkIds, int evalTypeGroepId)
        {
            SunHttpRequest request = NewPost(NewUrl("InsertMultiUzk", evalTypeGroepId.Str()));
            return await ExecRest<bool>(request, uzkIds);
        }
    	
        /// <summary>
        /// Short Update overload. It wraps the id, date, beoordelaar and detail list in an
        /// EvalRepoUpdateCriteria and POSTs it to "Update". ev_kl_id, ev_fu_id and ev_locatie are
        /// never set, so they keep their default values in the criteria.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> Update(
            int ev_id, DateTime? ev_dat, string ev_beoordelaar, 
            List<EvalDetailModel> evalDetailList)
        {
            SunHttpRequest request = NewPost(NewUrl("Update"));
            var crit = new RegelneefShared.EvalRepoUpdateCriteria()
            {
                ev_id = ev_id, ev_dat = ev_dat, ev_beoordelaar = ev_beoordelaar, evalDetailList = evalDetailList
            };
            return await ExecRest<bool>(request, crit);
        }
    	
        /// <summary>
        /// Long Update overload. It uses the same route and criteria type as the short one, but
        /// also fills ev_kl_id, ev_fu_id and ev_locatie. Callers pick the overload by whether those
        /// three values should be sent.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> Update(
            int ev_id, DateTime? ev_dat, string ev_beoordelaar, int? ev_kl_id, int? ev_fu_id, string ev_locatie, 
            List<EvalDetailModel> evalDetailList)
        {
            SunHttpRequest request = NewPost(NewUrl("Update"));
            var crit = new RegelneefShared.EvalRepoUpdateCriteria()
            {
                ev_id = ev_id, ev_dat = ev_dat, ev_beoordelaar = ev_beoordelaar, ev_kl_id = ev_kl_id, ev_fu_id = ev_fu_id, ev_locatie = ev_locatie,
                evalDetailList = evalDetailList
            };
            return await ExecRest<bool>(request, crit);
        }
    	
        public async System.Threading.Tasks.Task<EvalTypeModel> GetEvalTypeItem(int id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetEvalTypeItem", id.Str()));
            return await ExecRest<EvalTypeModel>(request);
        }
    	
        /// <summary>
        /// Lists the types under idParent. The parameterless GetEvalTypeList further down calls the
        /// same route name with no id segment.
        /// </summary>
        public async System.Threading.Tasks.Task<List<EvalTypeModel>> GetEvalTypeList(int idParent)
        {
            SunHttpRequest request = NewGet(NewUrl("GetEvalTypeList", idParent.Str()));
            return await ExecRestList<EvalTypeModel>(request);
        }
    	
        public async System.Threading.Tasks.Task<int> InsertEvalType(EvalTypeModel model)
        {
            SunHttpRequest request = NewPost(NewUrl("InsertEvalType"));
            return await ExecRest<int>(request, model);
        }
    	
        public async System.Threading.Tasks.Task<bool> UpdateEvalType(EvalTypeModel model)
        {
            SunHttpRequest request = NewPatch(NewUrl("UpdateEvalType"));
            return await ExecRest<bool>(request, model);
        }
    	
        public async System.Threading.Tasks.Task<bool> DeleteEvalType(int id)
        {
            SunHttpRequest request = NewDelete(NewUrl("DeleteEvalType", id.Str()));
            return await ExecRest<bool>(request);
        }
    	
        public async System.Threading.Tasks.Task<List<EvalTypeModel>> GetEvalTypeList()
        {
            SunHttpRequest request = NewGet(NewUrl("GetEvalTypeList"));
            return await ExecRestList<EvalTypeModel>(request);
        }
        
        public async System.Threading.Tasks.Task<EvalTypeModel> CopyEvalTypeItem(int et_idSource)
        {
            SunHttpRequest request = NewGet(NewUrl("CopyEvalTypeItem", et_idSource.Str()));
            return await ExecRest<EvalTypeModel>(request);
        }
        
        public async System.Threading.Tasks.Task<int> CountEvalTypeUsed(int et_id)
        {
            SunHttpRequest request = NewGet(NewUrl("CountEvalTypeUsed", et_id.Str()));
            return await ExecRest<int>(request);
        }
    	
        public async System.Threading.Tasks.Task<EvalTypeOptieModel> GetEvalTypeOptieItem(int id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetEvalTypeOptieItem", id.Str()));
            return await ExecRest<EvalTypeOptieModel>(request);
        }
    	
        public async System.Threading.Tasks.Task<List<EvalTypeOptieModel>> GetEvalTypeOptieList(int idParent)
        {
            SunHttpRequest request = NewGet(NewUrl("GetEvalTypeOptieList", idParent.Str()));
            return await ExecRestList<EvalTypeOptieModel>(request);
        }
    	
        public async System.Threading.Tasks.Task<int> InsertEvalTypeOptie(EvalTypeOptieModel model)
        {
            SunHttpRequest request = NewPost(NewUrl("InsertEvalTypeOptie"));
            return await ExecRest<int>(request, model);
        }
    	
        public async System.Threading.Tasks.Task<bool> UpdateEvalTypeOptie(EvalTypeOptieModel model)
        {
            SunHttpRequest request = NewPatch(NewUrl("UpdateEvalTypeOptie"));
            return await ExecRest<bool>(request, model);
        }
    	
        public async System.Threading.Tasks.Task<bool> DeleteEvalTypeOptie(int id)
        {
            SunHttpRequest request = NewDelete(NewUrl("DeleteEvalTypeOptie", id.Str()));
            return await ExecRest<bool>(request);
        }
    	
        /// <summary>
        /// Option list keyed by the group id eg_id, rather than by a parent type id as in
        /// GetEvalTypeOptieList.
        /// </summary>
        public async System.Threading.Tasks.Task<List<EvalTypeOptieModel>> GetEvalTypeOptieListByGroep(int eg_id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetEvalTypeOptieListByGroep", eg_id.Str()));
            return await ExecRestList<EvalTypeOptieModel>(request);
        }
    	    
        /// <summary>
        /// orderBy becomes a URL segment after "GetDetailLijst", while crit goes with the POST.
        /// Rows come back as plain objects, so callers receive them untyped.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<object>> GetDetailLijst(
            EvalRepoGetDetaillijstCriteria crit, string orderBy)
        {
            SunHttpRequest request = NewPost(NewUrl("GetDetailLijst", orderBy));
            return await ExecRestList<object>(request, crit);
        }
    	
        public async System.Threading.Tasks.Task<EvalTypeGroepDataModel> GetEvalTypeGroepData(int eg_id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetEvalTypeGroepData", eg_id.Str()));
            return await ExecRest<EvalTypeGroepDataModel>(request);
        }
    }
}
