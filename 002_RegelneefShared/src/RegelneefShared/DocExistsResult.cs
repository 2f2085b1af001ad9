/*
 * Holds a chosen DocExistsChoice together with a file name string.
 */
namespace RegelneefShared
{
    public class DocExistsResult
    {
        public DocExistsChoice Choice { get; set; }
        public string RenamedFileName { get; set; }

        /// <summary>
        /// A new result starts as Cancel with an empty name.
        /// </summary>
        public DocExistsResult()
        {
            Choice = DocExistsChoice.Cancel;
            RenamedFileName = "";
        }
    }
}
