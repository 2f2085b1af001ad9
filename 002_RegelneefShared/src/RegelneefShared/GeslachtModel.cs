/*
 * Holds a display Naam and an IsMan flag, filled through its only constructor.
 */
namespace RegelneefShared
{
    public class GeslachtModel
    {        
        public string Naam { get; set; }
        public bool IsMan { get; set; }

        public GeslachtModel(string naam, bool isMan)
        {
            Naam = naam;
            IsMan = isMan;
        }
    }
}
