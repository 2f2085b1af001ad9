/*
 * Report export formats, Excel 1 and PDF 2; zero has no name.
 */
namespace WelveVio
{
    public enum RepExcelExportFormat
    {
        Excel = 1,
        PDF = 2
    }
}
