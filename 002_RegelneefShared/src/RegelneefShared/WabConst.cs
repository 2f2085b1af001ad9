/*
 * Groups string constants by prefix. The TemplateStatus values are all upper case while the others
 * are capitalised words, so any exact comparison must use them exactly as written.
 */
namespace RegelneefShared
{
    public class WabConst
    {
        public const string Category_Marketing = "Marketing";
        public const string Category_Utility = "Utility";

        public const string TemplateStatus_Approved = "APPROVED";
        public const string TemplateStatus_Rejected = "REJECTED";
        public const string TemplateStatus_Pending = "PENDING";

        public const string ParameterFormat_Positional = "Positional";
        public const string ParameterFormat_Named = "Named";

        public const string TemplateHeaderFormat_Text = "Text";
        public const string TemplateHeaderFormat_Image = "Image";
        public const string TemplateHeaderFormat_Document = "Document";
    }
}
