/*
 * Lists how personnel numbers are checked across filialen.
 */
namespace RegelneefShared
{
    public enum PersnrCheck
    {
        /// <summary>
        /// AlleFilialen is 0, so an unset value means checking across all filialen.
        /// </summary>
        AlleFilialen = 0,
        PerFiliaal = 1,
        GeenControle = 2
    }
}
