/*
 * Reports a send's outcome: an external message id, a stored id and an error message.
 */
namespace RegelneefShared
{
    public class WabSendMessageResult
    {
        public string MessageId { get; set; }
        public int WabMessageId { get; set; }
        public string ErrorMessage { get; set; }
    }
}
