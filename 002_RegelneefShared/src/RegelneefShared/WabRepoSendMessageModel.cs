namespace RegelneefShared
{
    public class WabRepoSendMessageModel
    {
        public int NumberId { get; set; }
        public string Message { get; set; }
        public string To { get; set; }
        /// <summary>
        /// Nullable here, unlike the template request where UserId is a plain int.
        /// </summary>
        public int? UserId { get; set; }
        public string MessageIdParent { get; set; }
        /// <summary>
        /// true if calling functions are not persisting result
        /// </summary>
        public bool SaveMessage { get; set; } = true;
    }

}
