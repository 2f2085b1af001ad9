/*
 * Internal class holding two version strings as compile-time constants.
 */
namespace SytaLor
{
    internal class ProcessedByFody
    {
        internal const string FodyVersion = "6.1.1.0";
        internal const string PropertyChanged = "3.2.8.0";
    }
}
