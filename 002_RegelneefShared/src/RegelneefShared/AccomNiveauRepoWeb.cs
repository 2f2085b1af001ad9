/*
 * Wraps the item, list, insert, update and delete calls of IAccomNiveauRepo as REST requests built
 * by BaseRepoWeb helpers under the "accomniveau" segment. Each method builds one request and
 * returns the awaited result of ExecRest, or of ExecRestList for the list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

namespace RegelneefShared
{
    public class AccomNiveauRepoWeb : BaseRepoWeb, IAccomNiveauRepo
    {
        #region construction and destruction

        public AccomNiveauRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "accomniveau";
        }

        #endregion

        #region IAccomNiveauRepo Members

        public async Task<AccomNiveauModel> GetItem(int id)
        {
            var rq = NewGet(NewUrl(id.Str()));
            return await this.ExecRest<AccomNiveauModel>(rq);
        }

        public async Task<List<AccomNiveauModel>> GetList()
        {
            var rq = NewGet(NewUrl());
            return await this.ExecRestList<AccomNiveauModel>(rq);
        }

        public async Task<int> Insert(AccomNiveauModel model)
        {
            var rq = NewPost(NewUrl());
            return await this.ExecRest<int>(rq, model);
        }

        /// <summary>
        /// The URL carries no id, so the model body alone has to identify the row to change.
        /// </summary>
        public async Task<bool> Update(AccomNiveauModel model)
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
