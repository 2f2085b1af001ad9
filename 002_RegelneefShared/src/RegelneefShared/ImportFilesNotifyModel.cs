/*
 * Carries an import type number and a file count, both plain settable integers.
 */
namespace RegelneefShared
{
    public class ImportFilesNotifyModel : System.Object
    {
        public ImportFilesNotifyModel() : base()
        {

        }

        public int Type { get; set; }
        public int FileCount { get; set; }
    }
}
