/*
 * Async client for the "bankgiro" endpoints that offers only the five base CRUD operations. Each
 * method builds one request from NewUrl and a verb helper, then awaits ExecRest, or ExecRestList
 * for the whole list. Ids for get and delete travel in the URL. Insert POSTs the model and returns
 * an int, and update PATCHes it and returns a bool.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class BankGiroRepoWeb
        : BaseRepoWeb
        , SoltaZa.IBaseRepoAsync<BankGiroModel>
        , IBankGiroRepo
    {
        public BankGiroRepoWeb(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
            : base(settings, dialogService)
        {
            // Set before any request method can run, so every call on this instance uses the
            // "bankgiro" segment.
            baseSegment = "bankgiro";
        }

        public async Task<BankGiroModel> GetItem(int id)
        {
            var req = NewGet
            (
                NewUrl(id.Str())
            );
            return await ExecRest<BankGiroModel>(req);
        }

        public async Task<List<BankGiroModel>> GetList()
        {
            var req = NewGet
            (
                NewUrl()
            );
            return await ExecRestList<BankGiroModel>(req);
        }


        public async Task<int> Insert(BankGiroModel model)
        {
            var req = NewPost
            (
                NewUrl()
            );
            return await ExecRest<int>(req, model);
        }

        /// <summary>
        /// No id appears in the URL, so the body model alone decides which record changes.
        /// </summary>
        public async Task<bool> Update(BankGiroModel model)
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
