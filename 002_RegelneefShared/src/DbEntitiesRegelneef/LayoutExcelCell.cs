using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[LayoutExcelCell]")]
    [PrimaryKey("lc_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class LayoutExcelCell
    {
        [Column] public string lc_cell       { get; set; }  // lc_cell (varchar)
        [Column] public string lc_field      { get; set; }  // lc_field (varchar)
        [Column] public int    lc_id         { get; set; }  // lc_id (int)
        /// <summary>
        /// With ExplicitColumns, only members marked [Column] are read or written. A new layout
        /// property therefore needs the attribute, or it is silently skipped.
        /// </summary>
        [Column] public int    lc_la_id      { get; set; }  // lc_la_id (int)
        [Column] public int    lc_listaction { get; set; }  // lc_listaction (int)
        /// <summary>
        /// An int sheet number. Whether it counts from 0 or 1 is not fixed here.
        /// </summary>
        [Column] public int    lc_sheet      { get; set; }  // lc_sheet (int)
        [Column] public string lc_table      { get; set; }  // lc_table (varchar)
    }
}
