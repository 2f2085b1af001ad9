/*
 * Carries one selected layout: its ids, template file, name, loaded Word document and model.
 * La_lt_id decides the type: 1 is a report, 2 Word, 3 Excel, and any other value matches none of
 * them.
 */
using Aspose.Words;
using SoltaZa;

namespace WelveVio {
    public class LayoutInfo {

        public LayoutInfo() {
        }

        public int La_id { get; set; }

        public int La_lt_id { get; set; }

        public string ReportFileName { get; set; }

        public string LayoutName { get; set; }

        public Document AsposeWordDocument { get; set; }

        public bool SingleDocument { get; set; }

        public LayoutModel Model { get; set; }

        public bool IsWord { get { return La_lt_id == 2; } }

        public bool IsReport { get { return La_lt_id == 1; } }

        public bool IsExcel { get { return La_lt_id == 3; } }
    }
}
