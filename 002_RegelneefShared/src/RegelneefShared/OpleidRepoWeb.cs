/*
 * Client for the "opleid" service, with id CRUD, a name lookup and a criteria-filtered list; each
 * is built as one request and awaited through ExecRest or ExecRestList.
 */
using Flurl.Http;
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class OpleidRepoWeb : BaseRepoWeb, IOpleidRepo
    {
        public OpleidRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "opleid";
        }

        public async Task<OpleidModel> GetItem(int id)
        {
            var req = NewGet(NewUrl(id.Str()));
            return await ExecRest<OpleidModel>(req);
        }

        /// <summary>
        /// Uses the same "GetItemByName" route name as the land and natio repositories, but under
        /// this class's own segment.
        /// </summary>
        public async Task<OpleidModel> GetItemByName(string name)
        {
            var req = NewGet(NewUrl("GetItemByName", name));
            return await ExecRest<OpleidModel>(req);
        }

        public async Task<List<OpleidModel>> GetList()
        {
            var req = NewGet(NewUrl());
            return await ExecRestList<OpleidModel>(req);
        }

        public async Task<int> Insert(OpleidModel model)
        {
            var req = NewPost(NewUrl());
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> Update(OpleidModel model)
        {
            var req = NewPatch(NewUrl());
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> Delete(int id)
        {
            var req = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(req);
        }

        public async Task<List<OpleidModel>> GetList(OpleidRepoGetListCriteria crit)
        {
            // In this GetList overload the criteria go as a POST body to the "GetList" route; the
            // parameterless version sends a GET to the bare segment.
            var req = NewPost(NewUrl("GetList"));
            return await ExecRestList<OpleidModel>(req, crit);
        }
    }
}
