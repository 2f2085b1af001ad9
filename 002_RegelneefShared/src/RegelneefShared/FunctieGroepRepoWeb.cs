/*
 * Web repository for functiegroep records offering the usual read, insert, update and delete
 * calls. Every method turns its input into a request through the inherited verb helpers and
 * NewUrl, then awaits ExecRest or ExecRestList. The segment assigned in the constructor is the
 * only state the class holds.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
namespace RegelneefShared
{
    public class FunctieGroepRepoWeb : BaseRepoWeb, IFunctieGroepRepo
    {
        public FunctieGroepRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService) 
        {
            baseSegment = "functiegroep";
        }

        public async System.Threading.Tasks.Task<FunctieGroepModel> GetItem(int id)
        {
            SunHttpRequest request = NewGet(NewUrl(id.Str()));
            return await ExecRest<FunctieGroepModel>(request);
        }

        public async System.Threading.Tasks.Task<List<FunctieGroepModel>> GetList()
        {
            SunHttpRequest request = NewGet(NewUrl());
            return await ExecRestList<FunctieGroepModel>(request);
        }

        /// <summary>
        /// The model is the POST payload with no id in the URL, and the int from the response is
        /// passed straight back to the caller.
        /// </summary>
        public async System.Threading.Tasks.Task<int> Insert(FunctieGroepModel model)
        {
            SunHttpRequest request = NewPost(NewUrl());
            return await ExecRest<int>(request, model);
        }

        public async System.Threading.Tasks.Task<bool> Update(FunctieGroepModel model)
        {
            SunHttpRequest request = NewPatch(NewUrl());
            return await ExecRest<bool>(request, model);
        }

        public async System.Threading.Tasks.Task<bool> Delete(int id)
        {
            SunHttpRequest request = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(request);
        }
    }
}
