/*
 * Holds a read-only sequence of table names, which the constructor starts as an empty list.
 */
using System.Collections.Generic;

namespace SoltaZa
{
    public class LayoutExcelOptionsModel
    {
        public LayoutExcelOptionsModel()
        {
            Tables = new List<string>();
        }

       public IEnumerable<string> Tables { get; }
    }
}
