/*
 * Client-side repository for inschrijfreden records that turns each create, read, update, delete
 * or filtered-list call into a REST request. It builds the request through the inherited helpers
 * and awaits ExecRest for single values or ExecRestList for lists. Beyond the baseSegment set in
 * the constructor, there is no shared state.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class InschrijfRedenRepoWeb : BaseRepoWeb, IInschrijfRedenRepo
    {

        // constructor
        public InschrijfRedenRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "inschrijfreden";
        }

        #region methodes Async

        public async Task<InschrijfRedenModel> GetItem(int id)
        {
            var request = NewGet(NewUrl(id.Str()));
            return await ExecRest<InschrijfRedenModel>(request);
        }

        public async Task<List<InschrijfRedenModel>> GetList()
        {
            var request = NewGet(NewUrl());
            return await ExecRestList<InschrijfRedenModel>(request);
        }

        public async Task<int> Insert(InschrijfRedenModel model)
        {
            // The model goes as the POST body with no URL part, and the call returns whatever int
            // the service sends back.
            var request = NewPost(NewUrl());
            return await ExecRest<int>(request, model);
        }

        public async Task<bool> Update(InschrijfRedenModel model)
        {
            var request = NewPatch(NewUrl());
            return await ExecRest<bool>(request, model);
        }

        public async Task<bool> Delete(int id)
        {
            var request = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(request);
        }

        public async Task<List<InschrijfRedenModel>> GetList(InschrijfRedenRepoGetListCriteria crit)
        {
            // Criteria cannot ride along on a GET here, so the filtered overload posts them as the
            // body under the "GetList" part.
            var request = NewPost(NewUrl("GetList"));
            return await ExecRestList<InschrijfRedenModel>(request, crit);
        }
        #endregion
    }
}
