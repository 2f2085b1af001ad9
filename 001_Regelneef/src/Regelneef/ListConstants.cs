namespace Regelneef
{
    /// <summary>
    /// Template for a new workbook: the number of sheets it starts with.
    /// </summary>
    public enum RepTemplate
    {
        Blank = 1
    }

    /// <summary>
    /// Column names of the temp-worker lists, read with nameof.
    /// </summary>
    public static class UzkKles
    {
        public const string uk_kenmerken = "uk_kenmerken";
    }

    /// <summary>
    /// Type of a file posted to a related database.
    /// </summary>
    public static class ImportFileTypes
    {
        public const int Rekenplaat = 1;
    }
}
