/*
 * Declares asynchronous folder operations on integer ids. Root folders are listed or added per
 * fc_id, while many other calls take fo_idroot first, so a folder is addressed inside one root
 * tree. DeleteFolder takes a recursive flag.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IFolderRepo
	{
		Task<FolderModel> GetFolder(int fo_id);
		Task<FolderModel> GetAndCreateFolderByPath(int fo_idroot, string fo_path);
		Task<List<FolderModel>> GetFolders(int fo_idroot);

		Task<List<int>> GetRootFolders(int fc_id);
		Task<List<int>> GetOrphanRootFolders();
		Task<int> AddRootFolder(int fc_id );
		Task<int> AddFolder(int fo_idroot, int fo_idparent, string fo_name);
		Task<bool> UpdateFolderName(int fo_idroot, int fo_id, string newName);
		Task UpdateFolderParent(int fo_idroot, int fo_id, int newParentId);
		Task<int> RefreshPathsForRoot(int fo_idroot);
		Task<bool> DeleteFolder(int fo_id, bool recursive);
	}
}
