/*
 * Web repository for evaluation type groups, limited to the five standard calls on the
 * evaltypegroep segment. Each method builds a request with the matching verb helper and awaits
 * ExecRest or ExecRestList. Reads and deletes put the id in the URL, while Insert and Update send
 * the model with the request.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
namespace RegelneefShared
{
    public class EvalTypeGroepRepoWeb : BaseRepoWeb, IEvalTypeGroepRepo
    {
        public EvalTypeGroepRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService) 
        {
            baseSegment = "evaltypegroep";
        }

        public async System.Threading.Tasks.Task<EvalTypeGroepModel> GetItem(int id)
        {
            SunHttpRequest request = NewGet(NewUrl(id.Str()));
            return await ExecRest<EvalTypeGroepModel>(request);
        }

        public async System.Threading.Tasks.Task<List<EvalTypeGroepModel>> GetList()
        {
            SunHttpRequest request = NewGet(NewUrl());
            return await ExecRestList<EvalTypeGroepModel>(request);
        }

        public async System.Threading.Tasks.Task<int> Insert(EvalTypeGroepModel model)
        {
            SunHttpRequest request = NewPost(NewUrl());
            return await ExecRest<int>(request, model);
        }

        public async System.Threading.Tasks.Task<bool> Update(EvalTypeGroepModel model)
        {
            SunHttpRequest request = NewPatch(NewUrl());
            return await ExecRest<bool>(request, model);
        }

        /// <summary>
        /// Only the id travels, as a URL segment; no payload is passed to ExecRest.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> Delete(int id)
        {
            SunHttpRequest request = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(request);
        }
    }
}
