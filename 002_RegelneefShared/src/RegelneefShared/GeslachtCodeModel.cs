/*
 * Pairs a name with a code, both taken from the constructor and settable afterwards.
 */
namespace RegelneefShared
{
    public class GeslachtCodeModel
    {
        public string Naam {get; set; }
        public string Code {get; set; }


        public GeslachtCodeModel(string naam, string code)
        {
            Naam = naam;
            Code = code;
        }
    }
}
