/*
 * Maps layouts and layout type values to display names, and turns a list of Excel cell settings
 * into an export model. Type names come from one switch, which the LayoutModel overload reuses
 * after checking IsWord, IsExcel and IsReport in that order.
 */
using System.Collections.Generic;
using System.Linq;
using SoltaZa;

namespace WelveVio {
    public static class LayoutHelper {

        /// <summary>
        /// The first matching flag wins; a layout with none of the three flags yields an empty
        /// string.
        /// </summary>
        public static string LayoutTypeName(LayoutModel layout) {
            string result = "";
            if (layout.IsWord) {
                result = LayoutTypeName(LayoutTypeEnum.Word);
            } else if (layout.IsExcel) {
                result = LayoutTypeName(LayoutTypeEnum.Excel);
            } else if (layout.IsReport) {
                result = LayoutTypeName(LayoutTypeEnum.Report);
            }

            return result;
        }

        /// <summary>
        /// Any value without a case returns an empty string.
        /// </summary>
        public static string LayoutTypeName(LayoutTypeEnum type) {
            string result = "";
            switch (type) {
                case LayoutTypeEnum.Word:
                    result = "Word";
                    break;

                case LayoutTypeEnum.Excel:
                    result = "Excel";
                    break;

                case LayoutTypeEnum.Report:
                    result = "Rapport";
                    break;
            }

            return result;
        }

        public static LayoutExcelExportModel CreateLayoutExcelExportModel(List<LayoutExcelCellModel> cells) {
            LayoutExcelExportModel result = new LayoutExcelExportModel();
            result.Cells = new List<LayoutExcelCellExportModel>();
            // Cells are copied in DisplayOrder order, with ties keeping their input order, and
            // ListAction is stored as its integer value; a null list throws.
            foreach (LayoutExcelCellModel cell in cells.OrderBy(m => m.DisplayOrder)) {
                var export = new LayoutExcelCellExportModel() {
                    Cell = cell.Cell,
                    Field = cell.Field,
                    Sheet = cell.Sheet,
                    Table = cell.Table,
                    ListAction = (int)cell.ListAction
                };
                result.Cells.Add(export);
            }

            return result;
        }
    }

}
