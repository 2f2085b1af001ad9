/*
 * Async client for the "autoverhuur" endpoints with just the five base CRUD calls. Each method
 * creates one request around a NewUrl result and awaits ExecRest, or ExecRestList for the full
 * list. Get and delete carry the id in the URL. Insert POSTs the model and returns an int, and
 * update PATCHes the model and returns a bool.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class AutoVerhuurRepoWeb
        : BaseRepoWeb
        , SoltaZa.IBaseRepoAsync<AutoVerhuurModel>
        , IAutoVerhuurRepo
    {
        public AutoVerhuurRepoWeb(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
            : base(settings, dialogService)
        {
            // Assigned once in the constructor, before any call, so each request from this
            // instance uses the "autoverhuur" segment.
            baseSegment = "autoverhuur";
        }

        public async Task<AutoVerhuurModel> GetItem(int id)
        {
            var req = NewGet
            (
                NewUrl(id.Str())
            );
            return await ExecRest<AutoVerhuurModel>(req);
        }

        public async Task<List<AutoVerhuurModel>> GetList()
        {
            var req = NewGet
            (
                NewUrl()
            );
            return await ExecRestList<AutoVerhuurModel>(req);
        }


        public async Task<int> Insert(AutoVerhuurModel model)
        {
            var req = NewPost
            (
                NewUrl()
            );
            return await ExecRest<int>(req, model);
        }

        /// <summary>
        /// The URL carries no id; the model in the body alone identifies the record to update.
        /// </summary>
        public async Task<bool> Update(AutoVerhuurModel model)
        {
            var req = NewPatch
            (
                NewUrl()
            );
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> Delete(int id)
        {
            var req = NewDelete
            (
                NewUrl(id.Str())
            );
            return await ExecRest<bool>(req);
        }

    }
}
