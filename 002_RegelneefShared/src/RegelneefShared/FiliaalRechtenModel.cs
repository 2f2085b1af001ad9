/*
 * An id and description pair with an empty constructor and no behaviour.
 */
namespace RegelneefShared
{
    public class FiliaalRechtenModel
    {
        public FiliaalRechtenModel()
        {
        }

        public int fr_id { get; set; }
        public string fr_oms { get; set; }
    }
}
