/*
 * Web repository for functie records. It offers the standard item calls, a remap between two
 * functie ids and a criteria-based list with ordering. Like the other repositories, it only builds
 * requests through the inherited helpers and awaits ExecRest or ExecRestList, holding no state
 * beyond the constructor's segment.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
namespace RegelneefShared
{
    public class FunctieRepoWeb : BaseRepoWeb, IFunctieRepo
    {
        public FunctieRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService) 
        {
            baseSegment = "functie";
        }

        public async System.Threading.Tasks.Task<FunctieModel> GetItem(int id)
        {
            SunHttpRequest request = NewGet(NewUrl(id.Str()));
            return await ExecRest<FunctieModel>(request);
        }

        public async System.Threading.Tasks.Task<List<FunctieModel>> GetList()
        {
            SunHttpRequest request = NewGet(NewUrl());
            return await ExecRestList<FunctieModel>(request);
        }

        public async System.Threading.Tasks.Task<int> Insert(FunctieModel model)
        {
            SunHttpRequest request = NewPost(NewUrl());
            return await ExecRest<int>(request, model);
        }

        public async System.Threading.Tasks.Task<bool> Update(FunctieModel model)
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
        /// fu_idVan is the first segment after "FunctieRemap" and fu_idNaar the second, so swapping
        /// the arguments changes the request. No payload is sent, and a bool comes back.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> FunctieRemap(int fu_idVan, int fu_idNaar)
        {
            SunHttpRequest request = NewPost(NewUrl("FunctieRemap", fu_idVan.Str(), fu_idNaar.Str()));
            return await ExecRest<bool>(request);
        }
        
        /// <summary>
        /// Criteria overload of GetList. orderBy becomes a URL segment after "GetList" and crit
        /// goes with the POST, while the parameterless GetList is a GET on the bare URL.
        /// </summary>
        public async System.Threading.Tasks.Task<List<FunctieModel>> GetList(
            FunctieRepoGetListCriteria crit, string orderBy)
        {
            SunHttpRequest request = NewPost(NewUrl("GetList", orderBy));
            return await ExecRestList<FunctieModel>(request, crit);
        }
    }
}
