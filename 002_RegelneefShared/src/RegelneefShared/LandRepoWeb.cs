/*
 * Wraps the remote "land" service as an ILandRepo. Each method builds one HTTP request through the
 * inherited NewGet, NewPost, NewPatch or NewDelete helpers, on a path made by NewUrl, then hands
 * it to ExecRest or ExecRestList and returns the awaited, typed result. No state is kept between
 * calls besides what the base class holds from the constructor.
 */
using Flurl.Http;
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

namespace RegelneefShared
{
    public class LandRepoWeb : BaseRepoWeb, ILandRepo
    {
        public LandRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            // Assigned in the constructor, so the segment is in place before any request method
            // below can run.
            baseSegment = "land";
        }

        public async Task<LandModel> GetItem(int id)
        {
            var req = NewGet(NewUrl(id.Str()));
            return await ExecRest<LandModel>(req);
        }

        public async Task<List<LandModel>> GetList()
        {
            var req = NewGet(NewUrl());
            return await ExecRestList<LandModel>(req);
        }

        public async Task<int> Insert(LandModel model)
        {
            var req = NewPost(NewUrl());
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> Update(LandModel model)
        {
            var req = NewPatch(NewUrl());
            // Unlike GetItem and Delete, the URL here holds no id; the whole model goes as the
            // request body.
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> Delete(int id)
        {
            var req = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(req);
        }
        public async Task<LandModel> GetItemByName(string name)
        {
            var req = NewGet(NewUrl("GetItemByName", name));
            return await ExecRest<LandModel>(req);
        }
        public async Task<string> GetLandOmsByCode_Iso3166(string landCode)
        {
            // The landCode string is passed to NewUrl as given, with no trimming or case change in
            // this method.
            var req = NewGet(NewUrl("GetLandOmsByCode_Iso3166", landCode));
            return await ExecRest<string>(req);
        }
        public async Task<LandIso3166Model> GetLandIsoByDoubleCode(string landCode)
        {
            var req = NewGet(NewUrl("GetLandIsoByDoubleCode", landCode));
            return await ExecRest<LandIso3166Model>(req);
        }
        public async Task<LandIso3166Model> GetLandIsoByTripleCode(string landCode)
        {
            var req = NewGet(NewUrl("GetLandIsoByTripleCode", landCode));
            return await ExecRest<LandIso3166Model>(req);
        }
    }
}
