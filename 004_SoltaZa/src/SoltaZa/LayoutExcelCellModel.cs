/*
 * Describes one Excel cell mapping. Setting Cell splits an address such as 'AC99' into Column 'AC'
 * and Row 99, while FieldWithoutPrefix drops everything up to the first dot of Field.
 */
using System;

namespace SoltaZa
{
    public class LayoutExcelCellModel
    {
        public int La_id { get; set; }
        public int Sheet { get; set; }
        public string Table { get; set; }
        public string Field { get; set; }

        string cell;
        public string Cell
        {
            get
            {
                return cell;
            }
            // Blank text leaves Row and Column as they were. For 'B7' the first digit sits at
            // index 1, giving Column 'B' and Row 7.
            set
            {
                cell = value; // 'AC99'                

                if (!cell.IsNullOrWhiteSpace())
                {
                    int number_start = cell.IndexOfAny("0123456789".ToCharArray());
                    column = cell.Substring(0, number_start);
                    row = int.Parse(cell.Substring(number_start));
                }
            }
        }

        int row;
        public int Row
        {
            get
            {
                return row;                
            }
        }

        string column;
        public string Column
        {
            get
            {
                return column;
            }
        }


        /// <summary>
        /// For "maintable.x", the dot at index 9 yields "x" through SubStringSafe with length 100;
        /// a dot at index 0, or no dot, returns Field whole.
        /// </summary>
        public string FieldWithoutPrefix
        {
            get
            {
                string @field = this.Field;
                int pos = this.Field.IndexOf(".");
                if (pos > 0)
                {
                    @field = this.Field.SubStringSafe(pos + 1, 100);
                }

                return @field;
            }
        }

        public LayoutExcelListAction ListAction { get; set; }

        public Type DataType { get; set; }

        public decimal DisplayOrder { get; set; }

        /// <summary>
        /// Cell is set to empty first, which the setter skips; then row -1 and an empty column mark
        /// that no address has been parsed yet.
        /// </summary>
        public LayoutExcelCellModel()
        {
            Cell = "";
            row = -1;
            column = "";

            Sheet = 1;
            Table = "maintable";
            Field = "";

            ListAction = LayoutExcelListAction.Negeer;
            DataType = Type.GetType("System.String");
        }

    }
}
