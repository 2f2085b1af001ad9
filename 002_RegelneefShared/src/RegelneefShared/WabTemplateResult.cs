/*
 * Carries a single ErrorMessage string, null until set.
 */
namespace RegelneefShared
{
    public class WabTemplateResult
    {
        public string ErrorMessage { get; set; }
    }
}
