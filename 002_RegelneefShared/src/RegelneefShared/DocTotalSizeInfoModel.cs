/*
 * Holds file counts and byte totals for documents that are in use and for documents in the bin. It
 * turns each byte total into whole megabytes, rounded up, through one shared helper.
 */
using System;

namespace RegelneefShared
{
    public class DocTotalSizeInfoModel
    {
        public int FileCount { get; set; }
        public long TotalBytes { get; set; }

        public int FileCountBin { get; set; }
        public long TotalBytesBin { get; set; }

        public int TotalMB
        {
            get
            {
                return BytesToMB(TotalBytes);
            }
        }
        public int TotalMBBin
        {
            get
            {
                return BytesToMB(TotalBytesBin);
            }
        }

        private int BytesToMB(long bytes)
        {
            // Divides by 1024 twice in float and rounds up, so any partial megabyte counts as a
            // whole one: 1 byte gives 1, 1,572,864 bytes gives 2, and 0 stays 0.
            return (int)Math.Ceiling(bytes / 1024f / 1024f);
        }
    }
}
