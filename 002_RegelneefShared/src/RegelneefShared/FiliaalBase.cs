/*
 * A minimal id and name pair with an empty constructor and no logic.
 */
namespace RegelneefShared
{
    public class FiliaalBase
    {
        public FiliaalBase()
        {
        }

        /* ---FILIAAL BASIS ---*/
        public int fi_id { get; set; }
        public string fi_naam { get; set; }
    }
}
