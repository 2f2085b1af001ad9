/*
 * Client for the "liblayout" service, covering layouts, layout groups, the raw bytes stored for a
 * layout and its Excel cell list. Each method builds one request with an inherited verb helper and
 * a NewUrl path, whose extra segments are the route name and ids. It then awaits ExecRest or
 * ExecRestList for the typed result. Reads use GET, writes POST or PATCH, removals DELETE, and no
 * state is shared between calls.
 */
using Flurl.Http;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class LibLayoutRepoWeb : BaseRepoWeb, ILibLayoutRepo
    {
        public LibLayoutRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
        {
            baseSegment = "liblayout";
        }

        public async Task<LayoutModel> GetItem(int id)
        {
            var req = NewGet(NewUrl(id.Str()));
            return await ExecRest<LayoutModel>(req);
        }

        public async Task<List<LayoutModel>> GetList()
        {
            var req = NewGet(NewUrl());
            return await ExecRestList<LayoutModel>(req);
        }

        public async Task<int> Insert(LayoutModel model)
        {
            var req = NewPost(NewUrl());
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> Update(LayoutModel model)
        {
            var req = NewPatch(NewUrl());
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> Delete(int id)
        {
            var req = NewDelete(NewUrl(id.Str()));
            return await ExecRest<bool>(req);
        }

        public async Task<int> Copy(int la_id)
        {
            // Posts with no body; the source layout id in the path is the only input.
            var req = NewPost(NewUrl("Copy", la_id.Str()));
            return await ExecRest<int>(req);
        }

        /// <summary>
        /// This overload differs from GetList() in route and in reader. It asks the "GetList" route
        /// for one bl_id and reads the answer with ExecRest as a List, not through ExecRestList.
        /// </summary>
        public async Task<List<LayoutModel>> GetList(int bl_id)
        {
            var req = NewGet(NewUrl("GetList", bl_id.Str()));
            return await ExecRest<List<LayoutModel>>(req);
        }

        public async Task<byte[]> GetLayoutBytes(int la_id)
        {
            var req = NewGet(NewUrl("GetLayoutBytes", la_id.Str()));
            return await ExecRest<byte[]>(req);
        }

        public async Task SaveLayoutBytes(int la_id, byte[] imageBytes)
        {
            var req = NewPost(NewUrl("SaveLayoutBytes", la_id.Str()));
            // The ExecRest result is awaited and then dropped, so callers learn only that the call
            // finished.
            await ExecRest<byte[]>(req, imageBytes);
        }
        public async Task<LayoutGroepModel> GetLayoutGroepItem(int id)
        {
            var req = NewGet(NewUrl("GetLayoutGroepItem", id.Str()));
            return await ExecRest<LayoutGroepModel>(req);
        }

        public async Task<List<LayoutGroepModel>> GetLayoutGroepList(int idParent)
        {
            var req = NewGet(NewUrl("GetLayoutGroepList", idParent.Str()));
            return await ExecRestList<LayoutGroepModel>(req);
        }

        public async Task<int> InsertLayoutGroep(LayoutGroepModel model)
        {
            var req = NewPost(NewUrl("InsertLayoutGroep"));
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> UpdateLayoutGroep(LayoutGroepModel model)
        {
            var req = NewPatch(NewUrl("UpdateLayoutGroep"));
            return await ExecRest<bool>(req, model);
        }

        public async Task<bool> DeleteLayoutGroep(int id)
        {
            var req = NewDelete(NewUrl("DeleteLayoutGroep", id.Str()));
            return await ExecRest<bool>(req);
        }

        public async Task<List<LayoutExcelCellModel>> GetLayoutExcelCellList(int la_id)
        {
            var req = NewGet(NewUrl("GetLayoutExcelCellList", la_id.Str()));
            return await ExecRest<List<LayoutExcelCellModel>>(req);
        }

        public async Task<bool> SaveLayoutExcelCellList(int la_id, List<LayoutExcelCellModel> list)
        {
            var req = NewPost(NewUrl("SaveLayoutExcelCellList", la_id.Str()));
            return await ExecRest<bool>(req, list);
        }

        public async Task<bool> SetBaseLayoutCollapsed(int bl_id, bool bl_collapsed)
        {
            // bool.ToString gives "True" or "False", so the path ends in the Str form of bl_id
            // followed by one of those words.
            var req = NewPost(NewUrl("SetBaseLayoutCollapsed", bl_id.Str(), bl_collapsed.ToString()));
            return await ExecRest<bool>(req);
        }
    }
}
