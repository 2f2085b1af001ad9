/*
 * Client-side repository that reads and writes goed records, and their GoedLoc sub-records,
 * through a REST service. It keeps no state of its own beyond what the base class holds. Each
 * method takes the same two steps: it wraps a URL from NewUrl in one of the inherited NewGet,
 * NewPost, NewPatch or NewDelete helpers, then awaits ExecRest for a single value or ExecRestList
 * for a list. Where a model or criteria object is given, it goes along as the request body. The
 * constructor must set baseSegment first, because every method builds its URL through NewUrl.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class GoedRepoWeb : BaseRepoWeb, IGoedRepo
    {
        // constructor
        public GoedRepoWeb(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService) : base(settings, dialogService)
        {
            // Assigned in the constructor so the value is in place before any method can build a
            // request.
            baseSegment = "goed";
        }

        #region methodes Async

        public async Task<GoedModel> GetItem(int id)
        {
            // The id is turned into text with Str() and is the only URL part, so id 12 gives the
            // single part "12".
            var request = NewGet(NewUrl(id.Str()));
            return await ExecRest<GoedModel>(request);
        }

        public async Task<List<GoedModel>> GetList()
        {
            var request = NewGet(NewUrl());
            return await ExecRestList<GoedModel>(request);
        }

        public async Task<int> Insert(GoedModel model)
        {
            var request = NewPost(NewUrl());
            return await ExecRest<int>(request, model);
        }

        public async Task<bool> Update(GoedModel model)
        {
            // Unlike GetItem and Delete, the URL carries no id, so the record goes out only in the
            // PATCH body.
            var request = NewPatch(NewUrl());
            return await ExecRest<bool>(request, model);
        }

        public async Task<bool> Delete(int id)
        {
            var request = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(request);
        }

        public async Task<List<GoedMetGebruikModel>> GetListMetGebruik(GoedRepoGetListMetGebruikCriteria crit)
        {
            // A POST is used so the criteria object can travel as the request body, with
            // "GetListMetGebruik" as the route part.
            var request = NewPost(NewUrl("GetListMetGebruik"));
            return await ExecRestList<GoedMetGebruikModel>(request, crit);
        }


        public async Task<List<ScanManGoedModel>> GetScanManGoedList()
        {
            // A POST with no body, so the route name alone selects what comes back.
            var request = NewPost(NewUrl("GetScanManGoedList"));
            return await ExecRestList<ScanManGoedModel>(request);
        }
        public async Task<GoedLocModel> GoedLocGetItem(int id)
        {
            // GoedLoc calls reuse this class's base segment and put an action name first; id 7
            // gives the parts "GoedLocGetItem" and "7".
            var request = NewGet(NewUrl("GoedLocGetItem", id.Str()));
            return await ExecRest<GoedLocModel>(request);
        }

        public async Task<List<GoedLocModel>> GoedLocGetList()
        {
            var request = NewGet(NewUrl("GoedLocGetList"));
            return await ExecRestList<GoedLocModel>(request);
        }

        public async Task<int> GoedLocInsert(GoedLocModel model)
        {
            var request = NewPost(NewUrl("GoedLocInsert"));
            return await ExecRest<int>(request, model);
        }

        public async Task<bool> GoedLocUpdate(GoedLocModel model)
        {
            var request = NewPatch(NewUrl("GoedLocUpdate"));
            return await ExecRest<bool>(request, model);
        }

        public async Task<bool> GoedLocDelete(int id)
        {
            var request = NewDelete(NewUrl("GoedLocDelete", id.Str()));
            return await ExecRest<bool>(request);
        }
        #endregion

    }

}
