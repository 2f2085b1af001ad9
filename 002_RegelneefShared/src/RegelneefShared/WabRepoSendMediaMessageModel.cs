/*
 * Carries the inputs for sending a media message: sending number, recipient, caption text, file
 * and media references, and an optional parent message id.
 */
namespace RegelneefShared
{
    public class WabRepoSendMediaMessageModel
    {
        public int NumberId { get; set; }
        public string Message { get; set; }
        public string FileName { get; set; }
        public string To { get; set; }
        public int? UserId { get; set; }
        public string MessageIdParent { get; set; }
        public string MediaId { get; set; }
        public string DocId { get; set; }
        /// <summary>
        /// true if calling functions are not persisting result
        /// </summary>
        public bool SaveMessage { get; set; } = true;
        /// <summary>
        /// Defaults to Doc when the caller does not choose a type.
        /// </summary>
        public WabMessageTypeEnum MessageType { get; set; } = WabMessageTypeEnum.Doc;
    }

}
