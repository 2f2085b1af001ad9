/*
 * Client for the "natio" service, with id-based CRUD plus a lookup by name; each call is a single
 * request from the inherited helpers, awaited through ExecRest or ExecRestList.
 */
using Flurl.Http;
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

namespace RegelneefShared
{
    public class NatioRepoWeb : BaseRepoWeb, INatioRepo
    {
        public NatioRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "natio";
        }

        public async Task<NatioModel> GetItem(int id)
        {
            var req = NewGet(NewUrl(id.Str()));
            return await ExecRest<NatioModel>(req);
        }

        public async Task<List<NatioModel>> GetList()
        {
            var req = NewGet(NewUrl());
            return await ExecRestList<NatioModel>(req);
        }

        public async Task<int> Insert(NatioModel model)
        {
            var req = NewPost(NewUrl());
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> Update(NatioModel model)
        {
            var req = NewPatch(NewUrl());
            // Insert posts and Update patches the same bare URL, so only the verb tells them
            // apart; the model is the body in both.
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> Delete(int id)
        {
            var req = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(req);
        }
        public async Task<NatioModel> GetItemByName(string name)
        {
            // The name is handed to NewUrl as a path segment as given; this method does no check
            // for null or empty.
            var req = NewGet(NewUrl("GetItemByName", name));
            return await ExecRest<NatioModel>(req);
        }
    }
}
