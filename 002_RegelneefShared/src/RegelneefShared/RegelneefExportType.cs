/*
 * Lists export types with values 0 and 2.
 */
namespace RegelneefShared
{
    public enum RegelneefExportType
    {
        /// <summary>
        /// Value 1 has no name, and the 0 member is the default.
        /// </summary>
        Freepack = 0,
        RoosRoos = 2,
    }

}
