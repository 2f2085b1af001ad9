/*
 * Web repository for fiets records that maps the standard item calls onto HTTP: GET by id or for
 * all, POST to insert, PATCH to update and DELETE by id. The verb helpers and ExecRest come from
 * BaseRepoWeb, and this class adds only the segment set in its constructor.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
namespace RegelneefShared
{
    public class FietsRepoWeb : BaseRepoWeb, IFietsRepo
    {
        public FietsRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService) 
        {
            baseSegment = "fiets";
        }

        /// <summary>
        /// The id is turned into text with Str() and is the only segment passed to NewUrl.
        /// </summary>
        public async System.Threading.Tasks.Task<FietsModel> GetItem(int id)
        {
            SunHttpRequest request = NewGet(NewUrl(id.Str()));
            return await ExecRest<FietsModel>(request);
        }

        public async System.Threading.Tasks.Task<List<FietsModel>> GetList()
        {
            SunHttpRequest request = NewGet(NewUrl());
            return await ExecRestList<FietsModel>(request);
        }

        public async System.Threading.Tasks.Task<int> Insert(FietsModel model)
        {
            SunHttpRequest request = NewPost(NewUrl());
            return await ExecRest<int>(request, model);
        }

        public async System.Threading.Tasks.Task<bool> Update(FietsModel model)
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
