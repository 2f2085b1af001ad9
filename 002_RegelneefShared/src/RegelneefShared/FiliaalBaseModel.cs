/*
 * Holds the same two fields as FiliaalBase in a separate class; base() only calls the object
 * constructor.
 */
namespace RegelneefShared
{
    public class FiliaalBaseModel
    {
        public FiliaalBaseModel() : base()
        {
        }
        public int fi_id { get; set; }
        public string fi_naam { get; set; }



    }
}
