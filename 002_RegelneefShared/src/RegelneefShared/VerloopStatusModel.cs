/*
 * A two-field carrier. Its nested PropertyNames.vs_id is a nameof constant that yields "vs_id" and
 * is checked by the compiler.
 */
namespace RegelneefShared
{
    public class VerloopStatusModel
    {
        public int vs_id { get; set; }
        public string vs_oms { get; set; }

        public static class PropertyNames
        {
            public const string vs_id = nameof(VerloopStatusModel.vs_id);
        }
    }
}
