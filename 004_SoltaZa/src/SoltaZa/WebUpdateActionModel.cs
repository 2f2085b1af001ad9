/*
 * Data shapes for a file update. WebUpdateActionModel lists files to write and file names to
 * delete. WebUpdateFileActionModel and WebUpdateFileInfoModel share a name, UTC date, size,
 * version and zip name, and the former adds the raw bytes to write.
 */
using SoltaZa;
using System;
using System.Collections.Generic;

namespace SoltaZa
{
    public class WebUpdateActionModel
    {
        public string Version { get; set; }
        public List<WebUpdateFileActionModel> FileWriteList { get; set; }
        public List<string> FileDeleteList { get; set; }

        /// <summary>
        /// Both lists start empty rather than null, so callers can add to them at once.
        /// </summary>
        public WebUpdateActionModel()
        {
            Version = "";
            FileWriteList = new List<WebUpdateFileActionModel>();
            FileDeleteList = new List<string>();
        }
    }

    public class WebUpdateFileActionModel
    {
        public string Name { get; set; }
        public DateTime DateUtc { get; set; }
        public long Size { get; set; }
        public string Version { get; set; }
        public string ZipName { get; set; }
        public byte[] WriteBytes { get; set; }
    }

    public class WebUpdateFileInfoModel
    {
        public string Name { get; set; }
        public DateTime DateUtc { get; set; }
        public long Size { get; set; }
        public string Version { get; set; }
        public string ZipName { get; set; }
    }
}
