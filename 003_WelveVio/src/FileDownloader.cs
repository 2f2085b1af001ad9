/*
 * Copies a web resource into a file in blocks of BlockSize bytes. After each block it raises
 * ProgressChanged with the total length and the bytes written so far.
 */
using System;
using System.IO;
using System.Net;

namespace WelveVio
{
    /// <summary>
    /// Downloads a file to a folder, raising ProgressChanged after every block read.
    /// </summary>
    public class FileDownloader
    {
        private const int BlockSize = 8192;

        public event DownloadProgressHandler ProgressChanged;

        public IWebProxy Proxy { get; set; }

        public void Download(string url, string destFolder, string destFileName)
        {
            WebRequest request = WebRequest.Create(url);
            if (Proxy != null)
            {
                request.Proxy = Proxy;
            }
            // The target file is opened only after the response arrives, so a failing request
            // creates no file. An existing file with the same name is overwritten.
            using (WebResponse response = request.GetResponse())
            using (Stream source = response.GetResponseStream())
            using (FileStream target = new FileStream(Path.Combine(destFolder, destFileName), FileMode.Create, FileAccess.Write))
            {
                // ContentLength can be -1 when the length is unknown. In that case no progress is
                // reported at all.
                long total = response.ContentLength;
                long done = 0;
                byte[] buffer = new byte[BlockSize];
                int read;
                while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                {
                    target.Write(buffer, 0, read);
                    done += read;
                    if (total > 0)
                    {
                        ProgressChanged?.Invoke(this, new DownloadEventArgs(total, done));
                    }
                }
            }
        }
    }
}
