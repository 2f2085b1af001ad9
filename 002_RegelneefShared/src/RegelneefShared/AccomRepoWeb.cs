/*
 * Forwards IAccomRepo calls to REST requests built by BaseRepoWeb helpers under the "accom"
 * segment. This covers the main record, its Huur, Opmerk and Verhuur child rows, and several
 * lookup lists. Each method builds one request with a verb helper around NewUrl, attaches a body
 * where needed, and returns the awaited ExecRest or ExecRestList result unchanged. Child
 * operations put a named segment first in NewUrl and then any id. Queries that take criteria use
 * POST so the criteria object can be sent as the body.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

namespace RegelneefShared
{
    public class AccomRepoWeb : BaseRepoWeb, IAccomRepo
    {
        #region construction and destruction

        public AccomRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "accom";
        }

        #endregion

        #region IAccomRepo Members

        /// <summary>
        /// The id text is the only URL argument, and the model is returned exactly as ExecRest
        /// decodes it.
        /// </summary>
        public async Task<AccomModel> GetItem(int id)
        {
            var rq = NewGet(NewUrl(id.Str()));
            return await this.ExecRest<AccomModel>(rq);
        }

        public async Task<List<AccomModel>> GetList()
        {
            
            var rq = NewGet(NewUrl());
            return await this.ExecRestList<AccomModel>(rq);
        }

        public async Task<int> Insert(AccomModel model)
        {
            var rq = NewPost(NewUrl());
            return await this.ExecRest<int>(rq, model);
        }

        /// <summary>
        /// No id in the URL; the model sent as the PATCH body identifies the record.
        /// </summary>
        public async Task<bool> Update(AccomModel model)
        {
            var rq = NewPatch(NewUrl());
            return await this.ExecRest<bool>(rq, model);
        }

        public async Task<bool> Delete(int id)
        {
            var rq = NewDelete(NewUrl(id.Str()));
            return await this.ExecRest<bool>(rq);
        }

        /// <summary>
        /// Child-row calls name their operation as the first NewUrl argument, here followed by the
        /// id text.
        /// </summary>
        public async Task<AccomHuurModel> GetAccomHuurItem(int id)
        {
            var rq = NewGet(NewUrl("GetAccomHuurItem", id.Str()));
            return await this.ExecRest<AccomHuurModel>(rq);
        }

        /// <summary>
        /// idParent sits after the segment name, and the Huur rows for that parent come back as a
        /// list.
        /// </summary>
        public async Task<List<AccomHuurModel>> GetAccomHuurList(int idParent)
        {
            var rq = NewGet(NewUrl("GetAccomHuurList", idParent.Str()));
            return await this.ExecRestList<AccomHuurModel>(rq);
        }

        public async Task<int> InsertAccomHuur(AccomHuurModel model)
        {
            var rq = NewPost(NewUrl("InsertAccomHuur"));
            return await this.ExecRest<int>(rq, model);
        }

        /// <summary>
        /// Like the main Update, no id goes in the URL; the Huur model body carries it.
        /// </summary>
        public async Task<bool> UpdateAccomHuur(AccomHuurModel model)
        {
            var rq = NewPatch(NewUrl("UpdateAccomHuur"));
            return await this.ExecRest<bool>(rq, model);
        }

        public async Task<bool> DeleteAccomHuur(int id)
        {
            var rq = NewDelete(NewUrl("DeleteAccomHuur", id.Str()));
            return await this.ExecRest<bool>(rq);
        }

        public async Task<AccomOpmerkModel> GetAccomOpmerkItem(int id)
        {
            var rq = NewGet(NewUrl("GetAccomOpmerkItem", id.Str()));
            return await this.ExecRest<AccomOpmerkModel>(rq);
        }

        /// <summary>
        /// Reads the Opmerk rows for the parent id given, using the same URL shape as the Huur
        /// list.
        /// </summary>
        public async Task<List<AccomOpmerkModel>> GetAccomOpmerkList(int idParent)
        {
            var rq = NewGet(NewUrl("GetAccomOpmerkList", idParent.Str()));
            return await this.ExecRestList<AccomOpmerkModel>(rq);
        }

        public async Task<int> InsertAccomOpmerk(AccomOpmerkModel model)
        {
            var rq = NewPost(NewUrl("InsertAccomOpmerk"));
            return await this.ExecRest<int>(rq, model);
        }

        public async Task<bool> UpdateAccomOpmerk(AccomOpmerkModel model)
        {
            var rq = NewPatch(NewUrl("UpdateAccomOpmerk"));
            return await this.ExecRest<bool>(rq, model);
        }

        public async Task<bool> DeleteAccomOpmerk(int id)
        {
            var rq = NewDelete(NewUrl("DeleteAccomOpmerk", id.Str()));
            return await this.ExecRest<bool>(rq);
        }

        /// <summary>
        /// The criteria object is the POST body, and orderBy is passed to NewUrl unchanged as the
        /// segment after the name.
        /// </summary>
        public async Task<List<AccomMetGebruikModel>> GetListMetGebruik(AccomRepoGetListMetGebruikCriteria crit, string orderBy)
        {
            var rq = NewPost(NewUrl("GetListMetGebruik", orderBy));
            return await this.ExecRestList<AccomMetGebruikModel>(rq, crit);
        }

        public async Task<List<ScanManAccomModel>> GetScanManAccomList(List<int> filiaalIds)
        {
            // The filiaal id list is wrapped in a ScanManCriteria so it travels as a body object.
            // The list is assigned as given, with no check for null or empty.
            var crit = new ScanManCriteria()
            {
                filiaalIds  = filiaalIds
            };
            var rq = NewPost(NewUrl("GetScanManAccomList"));
            return await this.ExecRestList<ScanManAccomModel>(rq, crit);
        }

        /// <summary>
        /// Takes no parameter and reads TariefTermijnModel rows. It is a separate lookup from
        /// GetAccomTariefTermijnList, which returns AccomTariefTermijnModel rows.
        /// </summary>
        public async Task<List<TariefTermijnModel>> GetTariefTermijnList()
        {
            var rq = NewGet(NewUrl("GetTariefTermijnList"));
            return await this.ExecRestList<TariefTermijnModel>(rq);
        }

        public async Task<List<AccomTariefTermijnModel>> GetAccomTariefTermijnList()
        {
            var rq = NewGet(NewUrl("GetAccomTariefTermijnList"));
            return await this.ExecRestList<AccomTariefTermijnModel>(rq);
        }

        public async Task<List<AccomVerhuurModel>> GetAccomVerhuurList()
        {
            // Built with NewPost, but ExecRestList receives only the request and no body, so the
            // segment name is the only data sent.
            var rq = NewPost(NewUrl("GetAccomVerhuurList"));
            return await this.ExecRestList<AccomVerhuurModel>(rq);
        }

        public async Task<AccomVerhuurModel> GetAccomVerhuurItem(int id)
        {
            var rq = NewGet(NewUrl("GetAccomVerhuurItem", id.Str()));
            return await this.ExecRest<AccomVerhuurModel>(rq);
        }

        /// <summary>
        /// Verhuur rows follow the child-row pattern: segment name only in the URL, with the model
        /// as the POST body.
        /// </summary>
        public async Task<int> InsertAccomVerhuur(AccomVerhuurModel model)
        {
            var rq = NewPost(NewUrl("InsertAccomVerhuur"));
            return await this.ExecRest<int>(rq, model);
        }

        public async Task<bool> UpdateAccomVerhuur(AccomVerhuurModel model)
        {
            var rq = NewPatch(NewUrl("UpdateAccomVerhuur"));
            return await this.ExecRest<bool>(rq, model);
        }

        /// <summary>
        /// The id after the segment name is the only data sent; the result is the single bool
        /// ExecRest decodes.
        /// </summary>
        public async Task<bool> DeleteAccomVerhuur(int id)
        {
            var rq = NewDelete(NewUrl("DeleteAccomVerhuur", id.Str()));
            return await this.ExecRest<bool>(rq);
        }

        #endregion
    }
}
