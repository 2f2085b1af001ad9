/*
 * Plain data holder for one Excel cell mapping: sheet number, cell reference, table, field and
 * list action.
 */
namespace SoltaZa
{
    public class LayoutExcelCellExportModel
    {

        public int Sheet { get; set; }
        public string Cell { get; set; }
        public string Table { get; set; }
        public string Field { get; set; }
        public int ListAction { get; set; }
    }
}
