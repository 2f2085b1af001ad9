/*
 * Plain property bag of five strings about a template, each null until set.
 */
namespace RegelneefShared
{
    public class WabTemplateNotification
    {
        public string TemplateName { get; set; }
        public string Language { get; set; }
        public string ChangesField { get; set; }
        public string NewCategory { get; set; }
        public string NewStatus { get; set; }
    }
}
