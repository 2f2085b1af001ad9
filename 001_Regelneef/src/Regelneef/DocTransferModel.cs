/*
 * Row model for a document transfer overview. It holds an entity's ids, name, branch and folder
 * name, plus file counts and sizes at source and target, and formats these for display. The
 * constructor sets EntMap to "" and Status to TransferNietNodig, so HasMap is false until a folder
 * name is assigned.
 */
using Newtonsoft.Json;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public class DocTransferModel
    {
        public int EntFolderId { get; set; }
        public int EntId { get; set; }
        public string EntNaam { get; set; }
        public string EntKenmerk { get; set; }
        public string EntFiliaal { get; set; }
        public string EntMap { get; set; }
        public bool? EntMapExists { get; set; }
        public int? FilesSource { get; set; }
        public int? FilesTarget { get; set; }
        public long FilesizeSource { get; set; }
        public long FilesizeTarget { get; set; }
        public DocTransferStatus Status { get; set; }

        /// <summary>
        /// True only for a non-blank EntMap; when false, both Info properties return "".
        /// </summary>
        public bool HasMap => EntMap.IsNullOrWhiteSpace() == false;

        /// <summary>
        /// Returns "" without a folder and "?" while the count is null. Otherwise FilesSource 3 and
        /// FilesizeSource 12345 give "(3)  12,345 kB" with the culture's group separator; the size
        /// gets no unit conversion here.
        /// </summary>
        public string InfoSource
        {
            get
            {
                var s = "";
                if (HasMap)
                {
                    if (FilesSource == null)
                        s = "?";
                    else
                        s = $"({FilesSource})  {FilesizeSource:N0} kB";
                }
                return s;
            }
        }

        /// <summary>
        /// Same rules as InfoSource, applied to the target count and size.
        /// </summary>
        public string InfoTarget
        {
            get
            {
                var s = "";
                if (HasMap)
                {
                    if (FilesTarget == null)
                        s = "?";
                    else
                        s = $"({FilesTarget})  {FilesizeTarget:N0} kB";
                }
                return s;
            }
        }

        public DocTransferModel()
        {
            EntMap = "";
            Status = DocTransferStatus.TransferNietNodig;
        }

        
    }
}
