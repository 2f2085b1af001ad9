/*
 * Report export destination: Bestand is 1, Email is 2.
 */
namespace WelveVio
{
    public enum RepExcelExportType
    {
        Bestand = 1,
        Email = 2
    }
}
