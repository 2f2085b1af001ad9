/*
 * Maps the five CRUD operations of IAanvraagStatusRepo onto REST requests built by BaseRepoWeb
 * helpers, with "aanvraagstatus" as the base segment. Reads use GET, inserts POST, updates PATCH
 * and deletes DELETE. Single results go through ExecRest and the list through ExecRestList.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

namespace RegelneefShared
{
    public class AanvraagStatusRepoWeb : BaseRepoWeb, IAanvraagStatusRepo
    {
        #region construction and destruction

        public AanvraagStatusRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "aanvraagstatus";
        }

        #endregion

        #region IAanvraagStatusRepo Members

        /// <summary>
        /// The id text from Str is the only NewUrl argument, and the decoded model is returned as
        /// is.
        /// </summary>
        public async Task<AanvraagStatusModel> GetItem(int id)
        {
            var rq = NewGet(NewUrl(id.Str()));
            return await this.ExecRest<AanvraagStatusModel>(rq);
        }

        public async Task<List<AanvraagStatusModel>> GetList()
        {
            var rq = NewGet(NewUrl());
            return await this.ExecRestList<AanvraagStatusModel>(rq);
        }

        public async Task<int> Insert(AanvraagStatusModel model)
        {
            var rq = NewPost(NewUrl());
            return await this.ExecRest<int>(rq, model);
        }

        /// <summary>
        /// No id goes in the URL, so the model body alone identifies the status record to change.
        /// </summary>
        public async Task<bool> Update(AanvraagStatusModel model)
        {
            var rq = NewPatch(NewUrl());
            return await this.ExecRest<bool>(rq, model);
        }

        public async Task<bool> Delete(int id)
        {
            var rq = NewDelete(NewUrl(id.Str()));
            return await this.ExecRest<bool>(rq);
        }

        #endregion
    }
}
