/*
 * Carries the inputs for sending a template message: template name and language, recipient,
 * sending number, user, optional media, and the header and body parameter lists.
 */
using System.Collections.Generic;

namespace RegelneefShared
{
    public class WabRepoSendTemplateMessageModel
    {
        public int NumberId { get; set; }
        /// <summary>
        /// Defaults to Text unless the caller sets another type.
        /// </summary>
        public WabMessageTypeEnum MessageType { get; set; } = WabMessageTypeEnum.Text;
        public string TemplateName { get; set; }
        public string TemplateLanguage { get; set; }
        public string To { get; set; }
        /// <summary>
        /// A plain int, unlike the nullable UserId in the media send model, so an unset value reads
        /// as 0.
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// Both parameter lists start as empty lists, so callers can Add to them without a null
        /// check.
        /// </summary>
        public List<WabRepoMessageSendTemplateParamModel> HeaderParams { get; set; } = new List<WabRepoMessageSendTemplateParamModel>();
        public List<WabRepoMessageSendTemplateParamModel> BodyParams { get; set; } = new List<WabRepoMessageSendTemplateParamModel>();
        public string BodyMerged { get; set; }
        public string MediaId { get; set; }
        public string DocId { get; set; }
        public string FileName { get; set; }
    }

    /// <summary>
    /// A single parameter for a template, given as a name and a text.
    /// </summary>
    public class WabRepoMessageSendTemplateParamModel
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

}
