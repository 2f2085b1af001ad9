/*
 * Groups file helpers (timestamps, a lock test, whole-file text and byte I/O, folder creation)
 * with version-string helpers that compare only major, minor and build numbers. Text is written in
 * the system default encoding and read with StreamReader's default detection.
 */
using System;
using System.IO;
using System.Text;

namespace SoltaZa
{
    public static class FileUtils
    {
        /// <summary>
        /// Returns "---" when the file is absent; otherwise the local last-write time as
        /// day-month-year with 24-hour time.
        /// </summary>
        public static string GetFileDateTimestamp(string fileAndPath)
        {
            string timestamp = "---";

            if (File.Exists(fileAndPath))
            {
                timestamp = File.GetLastWriteTime(fileAndPath).ToString("dd-MM-yyyy HH:mm");
            }
            return timestamp;
        }

        public static bool IsFileLocked(string file)
        {
            return IsFileLocked(new FileInfo(file));
        }

        /// <summary>
        /// Tries an exclusive read open; any IOException, including a missing file, reports the
        /// file as locked, so check existence first when that matters.
        /// </summary>
        public static bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);

            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            return false;
        }

        public static void SaveStringToFile(string file, string data)
        {
            StreamWriter sw = new StreamWriter(file, false, Encoding.Default); //false = prepsat
            sw.Write(data);
            sw.Close();
        }

        public static string ReadFileToString(string file)
        {

            StreamReader sr = new StreamReader(file);
            string fileContents;
            fileContents = sr.ReadToEnd();
            sr.Close();
            return fileContents;
        }

        public static string GetMinimalDisplayVersion(this string fullVersion)
        {
            var ver = new Version(fullVersion);
            var outVer = new StringBuilder(string.Format("{0}.{1}", ver.Major, ver.Minor));
            if (ver.Build > 0)
            {
                outVer.Append(string.Format(".{0}", ver.Build));
            }
            return outVer.ToString();
        }

        /// <summary>
        /// True only when VersionCompareTo returns exactly 1.
        /// </summary>
        public static bool IsVersionHigherThan(string checkVersion, string compareToVersion)
        {
            int valid = VersionCompareTo(checkVersion, compareToVersion);
            return valid == 1;
        }

        public static bool IsVersionSame(string checkVersion, string compareToVersion)
        {
            int valid = VersionCompareTo(checkVersion, compareToVersion);
            return valid == 0;
        }

        public static int VersionCompareTo(string checkVersion, string compareToVersion)
        {
            Version valuetocheck;
            try
            {
                 valuetocheck = new Version(checkVersion);
            }
            catch
            {
                valuetocheck = new Version(0, 0, 0);
            }
            Version valuetocompareto;
            try
            {
                valuetocompareto = new Version(compareToVersion);
            }
            catch
            {
                valuetocompareto = new Version(0, 0, 0);
            }
            Version check = new Version(valuetocheck.Major, valuetocheck.Minor, valuetocheck.Build == -1 ? 0 : valuetocheck.Build);
            Version compareTo = new Version(valuetocompareto.Major, valuetocompareto.Minor, valuetocompareto.Build == -1 ? 0 : valuetocompareto.Build);

            return check.CompareTo(compareTo);
        }

        public static void CreateDirIfMissing(string fileWithPath)
        {
            // Removes everything from the last backslash on, so "C:\data\out.txt" yields
            // "C:\data"; the argument must contain a backslash, and forward slashes are not
            // recognised.
            var path = fileWithPath.Remove(fileWithPath.LastIndexOf("\\"), fileWithPath.Length - fileWithPath.LastIndexOf("\\"));
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// Reads the entire file into memory; on any exception it writes the error to the console
        /// and returns null, so callers must check for null.
        /// </summary>
        public static byte[] FileToByteArray(this string fileName)
        {
            byte[] fileData = null;

            try
            {
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                // The length is cast to int, so this relies on files smaller than int.MaxValue
                // bytes.
                Int64 numBytes = new FileInfo(fileName).Length;
                fileData = br.ReadBytes((int)numBytes);
                fs.Close();
                fs.Dispose();
                br.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception caught in process: {0}", ex.ToString());
            }
            return fileData;
        }

    }
}
