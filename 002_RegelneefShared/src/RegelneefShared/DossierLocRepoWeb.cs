/*
 * Client-side repository for dossierloc records, reached over HTTP. Each method builds a request
 * with a verb helper from BaseRepoWeb and a URL from NewUrl, then awaits ExecRest for one value or
 * ExecRestList for a list. The constructor sets baseSegment, and the methods keep no state of
 * their own beyond it.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
namespace RegelneefShared
{
    public class DossierLocRepoWeb : BaseRepoWeb, IDossierLocRepo
    {
        public DossierLocRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService) 
        {
            baseSegment = "dossierloc";
        }

        public async System.Threading.Tasks.Task<DossierLocModel> GetItem(int id)
        {
            SunHttpRequest request = NewGet(NewUrl(id.Str()));
            return await ExecRest<DossierLocModel>(request);
        }

        public async System.Threading.Tasks.Task<List<DossierLocModel>> GetList()
        {
            SunHttpRequest request = NewGet(NewUrl());
            return await ExecRestList<DossierLocModel>(request);
        }

        public async System.Threading.Tasks.Task<int> Insert(DossierLocModel model)
        {
            SunHttpRequest request = NewPost(NewUrl());
            return await ExecRest<int>(request, model);
        }

        public async System.Threading.Tasks.Task<bool> Update(DossierLocModel model)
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
        /// Criteria overload of GetList. Only the fixed "GetList" segment goes into the URL, and
        /// crit is handed to ExecRestList with a POST. The parameterless GetList above sends a GET
        /// to the bare URL instead.
        /// </summary>
        public async System.Threading.Tasks.Task<List<DossierLocModel>> GetList(
            DossierLocRepoGetListCriteria crit)
        {
            SunHttpRequest request = NewPost(NewUrl("GetList"));
            return await ExecRestList<DossierLocModel>(request, crit);
        }
    }
}
