/*
 * Declares a class with no members; nothing here does any work.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SoltaZa;

namespace WelveVio {
    public class ReportLayoutHelper {

    }
}
