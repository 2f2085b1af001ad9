/*
 * Web repository for filialen. On top of the standard item calls it offers four lookups that each
 * return an int for one record id, lists of rights and per-user entries, and bulk lookups that
 * take lists of ids. Single lookups are GETs with the id in the URL, while the bulk lookups POST
 * the id list through ExecRestList and return FiliaalBaseModel lists. As in the other
 * repositories, each call keeps no state apart from the baseSegment set in the constructor.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
namespace RegelneefShared
{
    public class FiliaalRepoWeb : BaseRepoWeb, IFiliaalRepo
    {
        public FiliaalRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService) 
        {
            baseSegment = "filiaal";
        }

        public async System.Threading.Tasks.Task<FiliaalModel> GetItem(int id)
        {
            SunHttpRequest request = NewGet(NewUrl(id.Str()));
            return await ExecRest<FiliaalModel>(request);
        }

        public async System.Threading.Tasks.Task<List<FiliaalModel>> GetList()
        {
            SunHttpRequest request = NewGet(NewUrl());
            return await ExecRestList<FiliaalModel>(request);
        }

        public async System.Threading.Tasks.Task<int> Insert(FiliaalModel model)
        {
            SunHttpRequest request = NewPost(NewUrl());
            return await ExecRest<int>(request, model);
        }

        public async System.Threading.Tasks.Task<bool> Update(FiliaalModel model)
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
        /// Returns whatever int the server gives for uk_id. GetAccomFiliaal, GetAutoFiliaal and
        /// GetKlantFiliaal below repeat this pattern, each with its own route name and id.
        /// </summary>
        public async System.Threading.Tasks.Task<int> GetUzkFiliaal(int uk_id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetUzkFiliaal", uk_id.Str()));
            return await ExecRest<int>(request);
        }
    	
        public async System.Threading.Tasks.Task<int> GetAccomFiliaal(int ac_id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetAccomFiliaal", ac_id.Str()));
            return await ExecRest<int>(request);
        }
    	
        public async System.Threading.Tasks.Task<int> GetAutoFiliaal(int au_id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetAutoFiliaal", au_id.Str()));
            return await ExecRest<int>(request);
        }
    	
        public async System.Threading.Tasks.Task<int> GetKlantFiliaal(int kl_id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetKlantFiliaal", kl_id.Str()));
            return await ExecRest<int>(request);
        }
    	
        public async System.Threading.Tasks.Task<List<FiliaalRechtenModel>> GetFiliaalRechtenList()
        {
            SunHttpRequest request = NewGet(NewUrl("GetFiliaalRechtenList"));
            return await ExecRestList<FiliaalRechtenModel>(request);
        }
    	
        /// <summary>
        /// Per-user list: us_id goes into the URL after the route name, and the rows come back as
        /// UserFiliaalModel.
        /// </summary>
        public async System.Threading.Tasks.Task<List<UserFiliaalModel>> GetUserFiliaalList(int us_id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetUserFiliaalList", us_id.Str()));
            return await ExecRestList<UserFiliaalModel>(request);
        }
    	
        /// <summary>
        /// First of five bulk lookups with the same shape. The id list is the only payload, passed
        /// to ExecRestList with a POST, which keeps a list of any length out of the URL. The route
        /// name is the only thing that tells the server which kind of ids it is reading.
        /// </summary>
        public async System.Threading.Tasks.Task<List<FiliaalBaseModel>> GetUzkAbsentFiliaalBaseList(List<int> UzkAbsentIds)
        {
            SunHttpRequest request = NewPost(NewUrl("GetUzkAbsentFiliaalBaseList"));
            return await ExecRestList<FiliaalBaseModel>(request, UzkAbsentIds);
        }
    	
        public async System.Threading.Tasks.Task<List<FiliaalBaseModel>> GetUzkAccomFiliaalBaseList(List<int> UzkAccomIds)
        {
            SunHttpRequest request = NewPost(NewUrl("GetUzkAccomFiliaalBaseList"));
            return await ExecRestList<FiliaalBaseModel>(request, UzkAccomIds);
        }
    	
        public async System.Threading.Tasks.Task<List<FiliaalBaseModel>> GetUzkAutoFiliaalBaseList(List<int> UzkAutoIds)
        {
            SunHttpRequest request = NewPost(NewUrl("GetUzkAutoFiliaalBaseList"));
            return await ExecRestList<FiliaalBaseModel>(request, UzkAutoIds);
        }
    	
        public async System.Threading.Tasks.Task<List<FiliaalBaseModel>> GetUzkFiliaalBaseList(List<int> UzkIds)
        {
            SunHttpRequest request = NewPost(NewUrl("GetUzkFiliaalBaseList"));
            return await ExecRestList<FiliaalBaseModel>(request, UzkIds);
        }
    	
        public async System.Threading.Tasks.Task<List<FiliaalBaseModel>> GetUzkPlaatsingFiliaalBaseList(List<int> PlaatsingIds)
        {
            SunHttpRequest request = NewPost(NewUrl("GetUzkPlaatsingFiliaalBaseList"));
            return await ExecRestList<FiliaalBaseModel>(request, PlaatsingIds);
        }
    	
        /// <summary>
        /// Unlike the bulk lookups above, this POST passes no payload to ExecRestList; the route
        /// name alone selects what comes back.
        /// </summary>
        public async System.Threading.Tasks.Task<List<ScanManFiliaalModel>> GetScanManFiliaalList()
        {
            SunHttpRequest request = NewPost(NewUrl("GetScanManFiliaalList"));
            return await ExecRestList<ScanManFiliaalModel>(request);
        }    	
    }
}
