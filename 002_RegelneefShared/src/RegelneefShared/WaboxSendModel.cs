/*
 * Request payloads for sending a plain message or a named template to a recipient, both of them
 * picking the sending number through NumberId.
 */
using System.Collections.Generic;

namespace RegelneefShared
{
    public class WabRepoMessageSendModel
    {
        public int NumberId { get; set; }
        /// <summary>
        /// Defaults to true, so a caller must set it to false to skip saving.
        /// </summary>
        public bool SaveMessage { get; set; } = true;
        public string Message { get; set; }
        public string To { get; set; }
        public int? UserId { get; set; }
        public string MessageIdParent { get; set; }
    }

    public class WabRepoMessageSendTemplateModel
    {
        public int NumberId { get; set; }
        public string TemplateName { get; set; }
        public string TemplateLanguage { get; set; }
        public string To { get; set; }
        public int UserId { get; set; }
        public string BodyMerged { get; set; }
        /// <summary>
        /// Both parameter lists start out empty rather than null.
        /// </summary>
        public List<WabRepoMessageSendTemplateParamModel> HeaderParams { get; set; } = new List<WabRepoMessageSendTemplateParamModel>();
    public List<WabRepoMessageSendTemplateParamModel> BodyParams { get; set; } = new List<WabRepoMessageSendTemplateParamModel>();

}
}
