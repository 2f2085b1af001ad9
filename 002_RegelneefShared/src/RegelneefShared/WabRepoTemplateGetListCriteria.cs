/*
 * Wraps a single TemplateName string, which is null unless set.
 */
namespace RegelneefShared {
    public class WabRepoTemplateGetListCriteria
    {
        public string TemplateName { get; set; }
    }
}
