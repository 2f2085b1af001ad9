using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[ReqField]")]
    [PrimaryKey("rf_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class ReqField
    {
        [Column] public string rf_field { get; set; }   // rf_field (varchar)
        /// <summary>
        /// Two separate bit flags, rf_fixed and rf_req. This class does not tie one to the other.
        /// </summary>
        [Column] public bool   rf_fixed { get; set; }   // rf_fixed (bit)
        [Column] public int    rf_id    { get; set; }   // rf_id (int)
        [Column] public string rf_oms   { get; set; }   // rf_oms (varchar)
        [Column] public string rf_omsEn { get; set; }   // rf_omsEn (varchar)
        /// <summary>
        /// A plain int for ordering. Nothing here requires the values to be unique.
        /// </summary>
        [Column] public int    rf_order { get; set; }   // rf_order (int)
        [Column] public bool   rf_req   { get; set; }   // rf_req (bit)
        /// <summary>
        /// Refers to ReqFieldType.rt_id, which is supplied by the caller rather than generated.
        /// </summary>
        [Column] public int    rf_rt_id { get; set; }   // rf_rt_id (int)
    }
}
