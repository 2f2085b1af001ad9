/*
 * Client-side repository for goedsoort records over REST, built like the other RepoWeb classes.
 * Each method wraps a URL from NewUrl in a verb helper and awaits ExecRest or ExecRestList. Plain
 * reads send a GET whose only URL part is the id, while the filtered list goes out as a POST that
 * carries its criteria as body.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class GoedSoortRepoWeb : BaseRepoWeb, IGoedSoortRepo
    {

        // constructor
        public GoedSoortRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "goedsoort";
        }

        #region methodes Async

        public async Task<GoedSoortModel> GetItem(int id)
        {
            var request = NewGet(NewUrl(id.Str()));
            return await ExecRest<GoedSoortModel>(request);
        }

        public async Task<List<GoedSoortModel>> GetList()
        {
            var request = NewGet(NewUrl());
            return await ExecRestList<GoedSoortModel>(request);
        }

        public async Task<int> Insert(GoedSoortModel model)
        {
            var request = NewPost(NewUrl());
            return await ExecRest<int>(request, model);
        }

        public async Task<bool> Update(GoedSoortModel model)
        {
            // No id is placed in the URL, so the record travels only in the PATCH body.
            var request = NewPatch(NewUrl());
            return await ExecRest<bool>(request, model);
        }

        public async Task<bool> Delete(int id)
        {
            var request = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(request);
        }

        public async Task<List<GoedSoortModel>> GetList(GoedSoortRepoGetListCriteria crit)
        {
            // The "GetList" part separates this POST from the parameterless GetList, whose URL has
            // no parts, and the criteria go along as the body.
            var request = NewPost(NewUrl("GetList"));
            return await ExecRestList<GoedSoortModel>(request, crit);
        }
        #endregion
    }
}
