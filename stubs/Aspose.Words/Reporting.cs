// Stand-in for Aspose.Words.Reporting (paid licence, not served). The LINQ reporting engine is a
// template engine of its own; this plain stand-in leaves the document as it is.
using System.Data;

namespace Aspose.Words.Reporting
{
    public class ReportingEngine
    {
        public bool BuildReport(Document document, DataSet dataSource)
        {
            return true;
        }
    }
}
