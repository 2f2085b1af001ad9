/*
 * Builds a snapshot of the installed files for update checks. Each file's relative name, UTC write
 * time, size and product version are recorded, together with the local and target versions. It
 * reads the top level of the base folder and of its Reports, Temp, nl and en subfolders, and all
 * levels under runtimes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
  public class WebUpdateLocalInfo
  {
    public WebUpdateLocalInfoModel GetInfo(string basePath, string localVersion, string targetVersion)
    {
      // Creates the nl folder beside the executable if it is missing; Directory.GetFiles throws
      // for any of the listed subfolders that does not exist.
      string langPath = Path.Combine(OF.ExtractPath(Application.ExecutablePath), "nl");
      System.IO.Directory.CreateDirectory(langPath);

      WebUpdateLocalInfoModel info = new WebUpdateLocalInfoModel();
      info.localVersion = localVersion;
      info.targetVersion = targetVersion;

      List<string> files = new List<string>();
      files.AddRange(Directory.GetFiles(basePath, "*.*", SearchOption.TopDirectoryOnly));
      files.AddRange(Directory.GetFiles(Path.Combine(basePath, @"Reports"), "*.*", SearchOption.TopDirectoryOnly));
      files.AddRange(Directory.GetFiles(Path.Combine(basePath, @"Temp"), "*.*", SearchOption.TopDirectoryOnly));
      files.AddRange(Directory.GetFiles(Path.Combine(basePath, @"nl"), "*.*", SearchOption.TopDirectoryOnly));
      files.AddRange(Directory.GetFiles(Path.Combine(basePath, @"en"), "*.*", SearchOption.TopDirectoryOnly));
      files.AddRange(Directory.GetFiles(Path.Combine(basePath, @"runtimes"), "*.*", SearchOption.AllDirectories));

      foreach (string file in files)
      {
        FileInfo fileInfo = new FileInfo(file);
        FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(file);

        WebUpdateFileInfoModel filemodel = new WebUpdateFileInfoModel();
        // Removes basePath from the full path, so with basePath "C:\App\" the file
        // "C:\App\nl\x.dll" is recorded as "nl\x.dll".
        filemodel.Name = file.Replace(basePath, "");
        filemodel.DateUtc = fileInfo.LastWriteTimeUtc;
        filemodel.Size = fileInfo.Length;
        filemodel.Version = fvi.ProductVersion;
        info.FileList.Add(filemodel);
      }

      return info;
    }
  }
}
