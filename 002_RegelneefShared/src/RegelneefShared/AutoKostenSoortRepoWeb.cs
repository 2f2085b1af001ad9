/*
 * Async client for the "autokostensoort" endpoints with the five base CRUD operations only. Each
 * method creates a request from a NewUrl result and awaits ExecRest, or ExecRestList for the full
 * list. Ids for get and delete travel in the URL. Insert POSTs the model and returns an int, and
 * update PATCHes it and returns a bool.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class AutoKostenSoortRepoWeb
        : BaseRepoWeb
        , SoltaZa.IBaseRepoAsync<AutoKostenSoortModel>
        , IAutoKostenSoortRepo
    {
        public AutoKostenSoortRepoWeb(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
            : base(settings, dialogService)
        {
            // Set in the constructor, before any call, so each request from this instance is built
            // with the "autokostensoort" segment.
            baseSegment = "autokostensoort";
        }

        public async Task<AutoKostenSoortModel> GetItem(int id)
        {
            var req = NewGet
            (
                NewUrl(id.Str())
            );
            return await ExecRest<AutoKostenSoortModel>(req);
        }

        public async Task<List<AutoKostenSoortModel>> GetList()
        {
            var req = NewGet
            (
                NewUrl()
            );
            return await ExecRestList<AutoKostenSoortModel>(req);
        }


        public async Task<int> Insert(AutoKostenSoortModel model)
        {
            var req = NewPost
            (
                NewUrl()
            );
            return await ExecRest<int>(req, model);
        }

        /// <summary>
        /// No id goes into the URL here; the body model alone decides which row changes.
        /// </summary>
        public async Task<bool> Update(AutoKostenSoortModel model)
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
