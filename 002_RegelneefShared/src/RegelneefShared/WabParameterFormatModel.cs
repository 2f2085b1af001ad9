namespace RegelneefShared
{
    /// <summary>
    /// in wijze van presentatie ander dan de enum
    /// </summary>
    public class WabParameterFormatModel
    {
        /// <summary>
        /// waarde in database
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// For display only; storage and lookups go through Value.
        /// </summary>
        public string DisplayName { get; set; }
    }
}
