/*
 * Async client for the "adm" endpoints offering only the five base CRUD operations. Each one
 * builds a request around a URL from NewUrl and awaits ExecRest or ExecRestList. Get and delete
 * put the id in the URL, insert and update send the model as the body, and update uses PATCH.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class AdmRepoWeb
        : BaseRepoWeb
        , SoltaZa.IBaseRepoAsync<AdmModel>
        , IAdmRepo
    {
        public AdmRepoWeb(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
            : base(settings, dialogService)
        {
            // Assigned once, before any request method can run, so every call on this instance
            // uses the "adm" segment.
            baseSegment = "adm";
        }

        public async Task<AdmModel> GetItem(int id)
        {
            var req = NewGet
            (
                NewUrl(id.Str())
            );
            return await ExecRest<AdmModel>(req);
        }

        public async Task<List<AdmModel>> GetList()
        {
            var req = NewGet
            (
                NewUrl()
            );
            return await ExecRestList<AdmModel>(req);
        }


        public async Task<int> Insert(AdmModel model)
        {
            var req = NewPost
            (
                NewUrl()
            );
            return await ExecRest<int>(req, model);
        }

        /// <summary>
        /// The URL holds no id, so the record to update is identified only by the model in the
        /// body.
        /// </summary>
        public async Task<bool> Update(AdmModel model)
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
