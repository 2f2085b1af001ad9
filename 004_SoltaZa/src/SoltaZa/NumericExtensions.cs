/*
 * Returns the text of an int through its parameterless ToString, which formats with the current
 * culture.
 */
namespace SoltaZa
{
    public static class NumericExtensions
    {
        public static string Str(this int integer)
        {
            return integer.ToString();
        }
    }
}
