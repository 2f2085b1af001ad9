/*
 * Static helpers for the document archive screens. They map a file extension to an icon index, cut
 * or prefix backslash-rooted paths, download a document by URL, and decide whether several files
 * may be added. They also let the user pick a target folder. DownloadAndOpenDoc chains the work:
 * it asks IDocRepo for the URL, lets DownloadFile save into the folder from
 * AppFunctions.CreateUserTempFolder, and launches the file only if it now exists.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using WelveVio;
using System.IO;
using System.Windows.Forms;
using RegelneefShared;
using SoltaZa;

namespace Regelneef
{
	public static class DocHelpers
	{
		/// <summary>
		/// Indexes handed to callers as icon positions; GetDocImageIndex only yields General, Word,
		/// Excel, Pdf, Image or Mail, while Cloud, Folder, FolderOpen and Bin are never returned
		/// here.
		/// </summary>
		public const int docImageIndex_Cloud = 0;
		public const int docImageIndex_Folder = 1;
		public const int docImageIndex_FolderOpen = 2;
		public const int docImageIndex_Bin = 3;
		public const int docImageIndex_General = 4;
		public const int docImageIndex_Excel = 5;
		public const int docImageIndex_Image = 6;
		public const int docImageIndex_Mail = 7;
		public const int docImageIndex_Pdf = 8;
		public const int docImageIndex_Word = 9;


		/// <summary>
		/// Matching ignores case because ext is upper-cased first, but the leading dot is required:
		/// ".Docx" becomes ".DOCX" and gives 9, while "docx" falls through to General (4); a null
		/// ext throws on ToUpper.
		/// </summary>
		public static int GetDocImageIndex(string ext)
		{
			var imageIndex = docImageIndex_General;
			//start of with the unsupported. (.au2), -> general file icon
			ext = ext.ToUpper();
			switch (ext)
			{
				case ".DOC":
				case ".DOCX":
					imageIndex = docImageIndex_Word;
					break;
				case ".XLS":
				case ".XLSX":
					imageIndex = docImageIndex_Excel;
					break;
				case ".PDF":
					imageIndex = docImageIndex_Pdf;
					break;
				case ".JPG":
				case ".JPEG":
				case ".BMP":
				case ".GIF":
				case ".PNG":
				case ".TIF":
				case ".TIFF":
					imageIndex = docImageIndex_Image;
					break;
				case ".EML":
				case ".MSG":
					imageIndex = docImageIndex_Mail;
					break;
			}

			return imageIndex;
		}

		/// <summary>
		/// Returns the part of fullPath below basePath without its leading backslash, or "" if
		/// either path lacks a leading backslash or fullPath is not under basePath. The comparison
		/// is case-sensitive.
		/// </summary>
		public static string GetRelativePath(string fullPath, string basePath)
		{
			var path = "";
			if (fullPath.StartsWith(@"\") && basePath.StartsWith(@"\"))
			{
				// The boundary check stops partial folder names from matching: with basePath
				// @"\a\b", fullPath @"\a\b\x" gives "x" (index 4 is '\'), @"\a\bc" gives "" (index
				// 4 is 'c'), and an equal path gives "".
				if (fullPath.StartsWith(basePath) && (fullPath.Length == basePath.Length || basePath.EndsWith(@"\") || fullPath[basePath.Length] == '\\'))
				{
					path = fullPath.Substring(basePath.Length);
					if (path.StartsWith(@"\"))
						path = path.Substring(1);
				}
			}
			return path;
		}

		/// <summary>
		/// Plain concatenation with no separator added: root @"\root" and path @"\docs" give
		/// @"\root\docs"; a null, empty or whitespace root returns fullPath unchanged.
		/// </summary>
		public static string InsertVirtualRootFolder(string fullPath, string rootFolder)
		{
			var path = "";
			if (rootFolder.IsNullOrWhiteSpace())
				path = fullPath;
			else
				path = rootFolder + fullPath;
			return path;
		}

		/// <summary>
		/// Errors are not rethrown: the user gets a taskbar notice with docname and the message,
		/// and targetFile is deleted. Callers learn of failure only by checking whether the file
		/// exists.
		/// </summary>
		public static async Task DownloadFile(string targetFile, string url, string docname)
		{
			try
			{
				WebClient client = new WebClient();
				Uri ur = new Uri(url);
				await client.DownloadFileTaskAsync(ur, targetFile);
			}
			catch (Exception e)
			{
				OF.TaskbarNotifier(docname, SoltaZaStrings.FoutBijDownloaden + ": " + e.Message);
				// Errors from the delete are ignored so the notice stays the only visible result.
				try
				{
					File.Delete(targetFile);
				}
				catch (Exception)
				{ }
			}
		}

		/// <summary>
		/// Same download, but any exception reaches the caller, who must handle notice and cleanup.
		/// </summary>
		public static async Task DownloadFileWithoutCatch(string targetFile, string url, string docname)
		{
			WebClient client = new WebClient();
			Uri ur = new Uri(url);
			await client.DownloadFileTaskAsync(ur, targetFile);
		}

		public static async Task DownloadAndOpenDoc(DocModel model)
		{
			var docRepo = AppRoot.Get<IDocRepo>();
			var tempDir = AppFunctions.CreateUserTempFolder();
			var targetFile = Path.Combine(tempDir, model.do_name);
			var url = await docRepo.GetDownloadUrl(model.do_guid);
			await DownloadFile(targetFile, url, model.do_name);
			// This check is how the method learns whether DownloadFile succeeded, since that
			// method swallows its errors.
			if (File.Exists(targetFile))
				OF.LaunchFile(targetFile);
		}

		/// <summary>
		/// In archive mode the answer comes from RegelArchiefPerms_Uzk.PermDoc.Enabled. Otherwise,
		/// when se_useuzkmap is on, it is the user's "UZKMAP" view-or-edit right. In every other
		/// case it is false, and up is read only in the second branch.
		/// </summary>
		public static bool UzkMultiFilesAllowed(UserPerm up)
		{
			bool allow = false;
			if (AppClass.Instance.RegelneefArchief)
			{
				if (AppClass.Instance.RegelArchiefPerms_Uzk.PermDoc.Enabled)
					allow = true;
			}
			else if (AppClass.Instance.AppSet.se_useuzkmap)
			{
				var item = up.GetItem("UZKMAP");
				allow = item.ViewOrEdit;
			}
			return allow;
		}

		/// <summary>
		/// Returns null when folderId is 0 or less. Otherwise it loads that folder and all folders
		/// under its root. With more than two it shows a modal picker and returns the picked
		/// folder, which may differ from folderId's; with two or fewer it returns folderId's folder
		/// without asking.
		/// </summary>
		public static async Task<FolderModel> GetChosenRegelneefFolder(int folderId, string entityName, Screen screen)
		{
			FolderModel folder = null;
			if (folderId > 0)
			{
				var folderRepo = AppRoot.Get<IFolderRepo>();
				folder = await folderRepo.GetFolder(folderId);
				var folders = await folderRepo.GetFolders(folder.fo_idroot);
				if (folders.Count > 2)
				{
					var formFolder = new FormFolderSelect(folders, entityName);
					formFolder.SetTarget(AppClass.Instance.FormAppShellInstance, screen);
					formFolder.IsModal = true;
					formFolder.Text = RegelneefStrings.ScanManExternArchiefHelper_SelectDoelmap;
					await formFolder.Show();
					folder = formFolder.SelectedFolder;
				}
			}
			return folder;
		}
	}
}
