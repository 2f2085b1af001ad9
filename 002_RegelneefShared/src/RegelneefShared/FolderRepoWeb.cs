/*
 * Web repository for folder trees whose calls mostly carry a root id, fo_idroot. It fetches single
 * folders, folder lists and root ids, creates folders by path or by parent and name, renames or
 * moves them, refreshes paths and deletes. Methods with several inputs either pack them into a
 * FolderModel or criteria object sent with a POST, or put each value into the URL as its own
 * segment, as UpdateFolderParent and DeleteFolder do.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public class FolderRepoWeb : BaseRepoWeb, IFolderRepo
    {
        public FolderRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService) 
        {
            baseSegment = "folder";
        }

        public async System.Threading.Tasks.Task<FolderModel> GetFolder(int fo_id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetFolder", fo_id.Str()));
            return await ExecRest<FolderModel>(request);
        }

        /// <summary>
        /// fo_idroot and fo_path are wrapped in a GetAndCreateFolderByPathCriteria and sent with
        /// the POST, so the path text never becomes a URL segment.
        /// </summary>
        public async System.Threading.Tasks.Task<FolderModel> GetAndCreateFolderByPath(int fo_idroot, string fo_path)
        {
            var crit = new GetAndCreateFolderByPathCriteria()
            {
                fo_idroot = fo_idroot,
                fo_path = fo_path
            };

            SunHttpRequest request = NewPost(NewUrl("GetAndCreateFolderByPath"));
            return await ExecRest<FolderModel>(request, crit);
        }

        public async System.Threading.Tasks.Task<List<FolderModel>> GetFolders(int fo_idroot)
        {
            SunHttpRequest request = NewGet(NewUrl("GetFolders", fo_idroot.Str()));
            return await ExecRestList<FolderModel>(request);
        }
        public async System.Threading.Tasks.Task<List<int>> GetRootFolders(int fc_id)
        {
            SunHttpRequest request = NewGet(NewUrl("GetRootFolders", fc_id.Str()));
            return await ExecRestList<int>(request);
        }
        public async System.Threading.Tasks.Task<List<int>> GetOrphanRootFolders()
        {
            SunHttpRequest request = NewGet(NewUrl("GetOrphanRootFolders"));
            return await ExecRestList<int>(request);
        }
        public async System.Threading.Tasks.Task<int> AddRootFolder(int fo_fc_id)
        {
            SunHttpRequest request = NewPost(NewUrl("AddRootFolder", fo_fc_id.Str()));
            return await ExecRest<int>(request);
        }

        /// <summary>
        /// Only root, parent and name are set. fo_id stays at its default, and the int from
        /// ExecRest is returned to the caller as is.
        /// </summary>
        public async System.Threading.Tasks.Task<int> AddFolder(int fo_idroot, int fo_idparent, string fo_name)
        {
            var folder = new FolderModel()
            {
                fo_idroot = fo_idroot,
                fo_idparent = fo_idparent,
                fo_name = fo_name,
            };

            SunHttpRequest request = NewPost(NewUrl("AddFolder"));
            return await ExecRest<int>(request, folder);
        }

        /// <summary>
        /// Only the identifying ids and the new name are filled; every other FolderModel member
        /// keeps its default in the payload.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdateFolderName(int fo_idroot, int fo_id, string newName)
        {
            var folder = new FolderModel { fo_idroot = fo_idroot, fo_id = fo_id, fo_name = newName };
            
            SunHttpRequest request = NewPost(NewUrl("UpdateFolderName"));
            return await ExecRest<bool>(request, folder);
        }

        /// <summary>
        /// Root, folder and new parent ids go into the URL as three segments in that order. No
        /// payload is sent, and no value comes back to the caller.
        /// </summary>
        public async System.Threading.Tasks.Task UpdateFolderParent(int fo_idroot, int fo_id, int newParentId)
        {
            SunHttpRequest request = NewPost(NewUrl("UpdateFolderParent", fo_idroot.Str(), fo_id.Str(), newParentId.Str()));
            await ExecRest<Task>(request);
        }

        public async System.Threading.Tasks.Task<int> RefreshPathsForRoot(int fo_idroot)
        {
            SunHttpRequest request = NewPost(NewUrl("RefreshPathsForRoot", fo_idroot.Str()));
            return await ExecRest<int>(request);
        }

        /// <summary>
        /// recursive is written with bool.ToString(), so the last segment reads "True" or "False".
        /// </summary>
        public async System.Threading.Tasks.Task<bool> DeleteFolder(int fo_id, bool recursive)
        {
            SunHttpRequest request = NewDelete(NewUrl("DeleteFolder", fo_id.Str(), recursive.ToString()));
            return await ExecRest<bool>(request);
        }
    }
}
