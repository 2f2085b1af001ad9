/*
 * Carries the exported cell models; Cells stays null until assigned.
 */
using System.Collections.Generic;

namespace SoltaZa
{
    public class LayoutExcelExportModel
    {
        public List<LayoutExcelCellExportModel> Cells { get; set; }
    }
}
