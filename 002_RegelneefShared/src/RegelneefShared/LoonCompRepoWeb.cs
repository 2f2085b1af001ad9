/*
 * Client for the "looncomp" service. It offers id-keyed CRUD calls, a filtered list and a list of
 * LoonCompPerModel items, each built with an inherited verb helper and NewUrl and finished by
 * ExecRest or ExecRestList.
 */
using Flurl.Http;
using SoltaZa;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class LoonCompRepoWeb : BaseRepoWeb, ILoonCompRepo
    {
        public LoonCompRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "looncomp";
        }

        public async Task<LoonCompModel> GetItem(int id)
        {
            var req = NewGet(NewUrl(id.Str()));
            return await ExecRest<LoonCompModel>(req);
        }

        public async Task<List<LoonCompModel>> GetList()
        {
            var req = NewGet(NewUrl());
            return await ExecRestList<LoonCompModel>(req);
        }

        public async Task<int> Insert(LoonCompModel model)
        {
            var req = NewPost(NewUrl());
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> Update(LoonCompModel model)
        {
            var req = NewPatch(NewUrl());
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> Delete(int id)
        {
            var req = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(req);
        }

        /// <summary>
        /// The filtered list uses POST so the LoonCompRepoGetListCriteria object travels as the
        /// body; the parameterless GetList sends a GET to the bare segment instead.
        /// </summary>
        public async Task<List<LoonCompModel>> GetList(LoonCompRepoGetListCriteria crit)
        {
            var req = NewPost(NewUrl("GetList"));
            return await ExecRestList<LoonCompModel>(req, crit);
        }

        public async Task<List<LoonCompPerModel>> GetLoonCompPerList()
        {
            // Reads from a named route under the same segment and sends no criteria.
            var req = NewGet(NewUrl("GetLoonCompPerList"));
            return await ExecRestList<LoonCompPerModel>(req);
        }
    }
}
