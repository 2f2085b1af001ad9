/*
 * Applies a downloaded update to the application folder in two phases, writing every step to
 * UpdateLog.txt in that folder. First, each file in the write list is unzipped from its bytes into
 * a new folder under the user's temp path and checked against the version, UTC date and size in
 * the model. Only if every file passes are the listed files deleted and the unzipped files moved
 * into the application folder. All names are resolved with IsInsideFolder before use. The result
 * is false when verification fails or any move fails, while delete failures are only logged.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Diagnostics;
using System.Security.AccessControl;
using System.Text;
using System.Windows.Forms;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
  public class WebUpdateAction
  {
    private string appPath = "";
    private SoltaZa.WebUpdateActionModel actionInfo = null;
    private string logFile = "";

    public WebUpdateAction(WebUpdateActionModel actionInfo, string appPath)
    {
      this.actionInfo = actionInfo;
      this.appPath = appPath;
      // The log is appended to, so it grows with every update run.
      this.logFile = Path.Combine(appPath, "UpdateLog.txt");
    }

    public bool DoUpdate()
    {
      bool result = true;

      WriteToLog(string.Format("\r\n************* Update to {0} started on {1} *************", actionInfo.Version, DateTime.Now.ToString("dd-MM-yyy HH:mm")));
      WriteToLog(String.Format("Files to write: {0}", actionInfo.FileWriteList.Count));
      WriteToLog(String.Format("Files to delete: {0}", actionInfo.FileDeleteList.Count));

      // GetTempPathUser returns a path ending in a backslash, so the GUID becomes a new folder
      // beneath it; the Reports, Temp, en and nl subfolders mirror the application's own layout.
      string tempPath = GetTempPathUser() + Guid.NewGuid().ToString();
      System.IO.Directory.CreateDirectory(tempPath);
      System.IO.Directory.CreateDirectory(System.IO.Path.Combine(tempPath, "Reports"));
      System.IO.Directory.CreateDirectory(System.IO.Path.Combine(tempPath, "Temp"));
      System.IO.Directory.CreateDirectory(System.IO.Path.Combine(tempPath, "en"));
      System.IO.Directory.CreateDirectory(System.IO.Path.Combine(tempPath, "nl"));
      WriteToLog(String.Format("Temp path: {0}", tempPath));
      WriteToLog("");

      bool foundErrors = false;
      foreach (WebUpdateFileActionModel file in actionInfo.FileWriteList)
      {
        StringBuilder msg = new StringBuilder(String.Format("Unzip: {0} ", file.Name));

        try
        {
          string tempZippath = Path.Combine(tempPath, file.ZipName);
          // A "#" in a name stands for a folder separator, so "nl#x.dll" is unzipped to
          // tempPath\nl\x.dll.
          string tempFilePath = Path.Combine(tempPath, file.Name.Replace("#", "\\"));
          // Names that resolve outside the temp folder, for example through "..", are treated as
          // errors for this file.
          if (!IsInsideFolder(tempPath, tempZippath) || !IsInsideFolder(tempPath, tempFilePath))
          {
            throw new IOException(String.Format("Invalid file name {0}", file.Name));
          }
          FileUtils.CreateDirIfMissing(tempFilePath);
          
          File.WriteAllBytes(tempZippath, file.WriteBytes);
          using (ZipArchive archive = ZipFile.OpenRead(tempZippath))
          {
            if (archive.Entries.Count > 0) 
            {
              // Only the first entry of each archive is extracted; with an empty archive no file
              // exists, so the checks below throw and the file is logged as an error.
              archive.Entries[0].ExtractToFile(tempFilePath, true);
              // Sets the date from the model so the date check below can match.
              File.SetLastWriteTimeUtc(tempFilePath, file.DateUtc);
            }
          }

          File.Delete(tempZippath);

          //always check if archive data is valid
          FileInfo fileInfo = new FileInfo(tempFilePath);
          FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(tempFilePath);
          // A mismatch is recorded but the loop continues, so every file is checked and logged.
          if (fvi.ProductVersion != file.Version)
          {
            msg.Append(string.Format("\r\n ERROR: Unzipped file {0} has version {1} instead of {2}", file.Name, fvi.ProductVersion, file.Version));
            foundErrors = true;
          }
          if (fileInfo.LastWriteTimeUtc != file.DateUtc)
          {
            msg.Append(string.Format("\r\n ERROR: Unzipped file {0} has date {1} in instead of {2}", file.Name, fileInfo.LastWriteTimeUtc.ToString("dd-MM-yyyy HH:mm"), file.DateUtc.ToString("dd-MM-yyyy HH:mm")));
            foundErrors = true;
          }
          if (fileInfo.Length != file.Size)
          {
            msg.Append(string.Format("\r\n ERROR: Unzipped file {0} has size {1} instead of {2}", file.Name, fileInfo.Length, file.Size));
            foundErrors = true;
          }
        } 
        catch (Exception ex)
        {
          msg.Append(string.Format("\r\n ERROR: " + ex.Message));
          foundErrors = true;
        }

        WriteToLog(msg.ToString());
      }

      // A single failed file blocks the whole install phase, and the application folder is left
      // untouched.
      result = !foundErrors;

      if (result)
      {
        // Delete failures are logged but do not change the result.
        foreach (string file in actionInfo.FileDeleteList)
        {
          StringBuilder msg = new StringBuilder(String.Format("Delete: {0} ", file));
          string toDeleteFile = Path.Combine(appPath, file);
          try
          {
            if (!IsInsideFolder(appPath, toDeleteFile))
            {
              throw new IOException(String.Format("Invalid file name {0}", file));
            }
            File.Delete(toDeleteFile);
          }
          catch (Exception ex)
          {
            msg.Append(string.Format("ERROR: " + ex.Message));
          }
          WriteToLog(msg.ToString());
        }

        foreach (WebUpdateFileActionModel file in actionInfo.FileWriteList)
        {
          StringBuilder msg = new StringBuilder(String.Format("Write: {0} ", file.Name));
          string sourceFile = Path.Combine(tempPath, file.Name.Replace("#", "\\"));
          string destFile = Path.Combine(appPath, file.Name.Replace("#", "\\"));
          // An out-of-folder name is logged and skipped without making the result false.
          if (!IsInsideFolder(tempPath, sourceFile) || !IsInsideFolder(appPath, destFile))
          {
            msg.Append(String.Format("ERROR: Invalid file name {0}", file.Name));
            WriteToLog(msg.ToString());
            continue;
          }
          
          FileUtils.CreateDirIfMissing(destFile); 
          try
          {
            // The existing target is deleted first because File.Move fails when the destination
            // exists.
            if (File.Exists(destFile)) File.Delete(destFile);
            File.Move(sourceFile, destFile);

            FileSecurity fileSecurity = File.GetAccessControl(destFile);
            // Turns off rule protection so the moved file inherits permissions from its new folder
            // instead of keeping only the rules it had in the temp folder.
            fileSecurity.SetAccessRuleProtection(false, false);
            File.SetAccessControl(destFile, fileSecurity);
          }
          catch (Exception ex)
          {
            msg.Append(string.Format("ERROR: " + ex.Message));
            // A failed move marks the update unsuccessful, but the remaining files are still
            // moved.
            result = false;
          }
          WriteToLog(msg.ToString());
        }
      }

      WriteToLog(string.Format("\r\nUpdate ended {0}", (result ? "succesfully" : "UNSUCCESFULLY")));

      try
      {
        // Cleanup errors are swallowed and do not affect the returned result.
        Directory.Delete(tempPath, true);
      }
      catch (Exception) { }

      return result;
    }

    /// <summary>
    /// Resolves both paths to full form and adds a trailing separator to the base, so "C:\App" does
    /// not match "C:\AppX\f"; the comparison ignores case, and an empty base means the current
    /// folder.
    /// </summary>
    private static bool IsInsideFolder(string basePath, string path)
    {
      string fullBase = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
      if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString())) fullBase += Path.DirectorySeparatorChar;
      string fullPath = Path.GetFullPath(path);
      return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
    }

    public void WriteToLog(string msg)
    {
      File.AppendAllText(this.logFile, msg + "\r\n");
    }

    /// <summary>
    /// Uses a hidden "regelneef" folder under roaming AppData, and falls back to the system temp
    /// path if creating that folder fails and it does not exist.
    /// </summary>
    public string GetTempPathUser()
    {
      string path = WelveVio.OF.AddSlash(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)) + "regelneef" + @"\";
      try
      {
        if (!Directory.Exists(path))
        {
          DirectoryInfo di = Directory.CreateDirectory(path);
          di.Attributes = FileAttributes.Directory | FileAttributes.Hidden;
        }
      }
      catch (Exception)
      {
        if (!Directory.Exists(path)) path = OF.AddSlash(System.IO.Path.GetTempPath());
      }
      return path;
    }
  }
}
