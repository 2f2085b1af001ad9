/*
 * Carries an AdminNr string together with a Content string.
 */
namespace RegelneefShared
{
    public class FreepackExportData
    {
        public string AdminNr { get; set; }
        public string Content { get; set; }
    }
}
