/*
 * Two internal string constants holding dotted four-part version numbers.
 */
namespace SoltaZa_Fody
{
    internal class ProcessedByFody
    {
        internal const string FodyVersion = "6.1.1.0";
        internal const string PropertyChanged = "3.2.8.0";
    }
}
