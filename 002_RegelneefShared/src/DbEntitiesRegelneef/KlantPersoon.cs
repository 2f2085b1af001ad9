using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[KlantPersoon]")]
    [PrimaryKey("kp_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class KlantPersoon
    {
        /// <summary>
        /// Maps a SQL bit column, so it is stored as 0 or 1.
        /// </summary>
        [Column] public bool   kp_corr     { get; set; }    // kp_corr (bit)
        [Column] public string kp_email    { get; set; }    // kp_email (varchar)
        [Column] public string kp_facebook { get; set; }    // kp_facebook (varchar)
        [Column] public string kp_fax      { get; set; }    // kp_fax (varchar)
        [Column] public string kp_functie  { get; set; }    // kp_functie (varchar)
        /// <summary>
        /// Key is database-generated because AutoIncrement is true, so PetaPoco leaves it out on
        /// insert and sets it from the new identity afterwards. Any value assigned before an insert
        /// is ignored.
        /// </summary>
        [Column] public int    kp_id       { get; set; }    // kp_id (int)
        /// <summary>
        /// Holds a client id. The table name and key are fixed in the attributes, so renaming the
        /// class or the property does not change the mapping.
        /// </summary>
        [Column] public int    kp_kl_id    { get; set; }    // kp_kl_id (int)
        [Column] public string kp_linkedin { get; set; }    // kp_linkedin (varchar)
        [Column] public string kp_naam     { get; set; }    // kp_naam (varchar)
        [Column] public string kp_tel      { get; set; }    // kp_tel (varchar)
        [Column] public string kp_telmobiel{ get; set; }    // kp_telmobiel (varchar)
    }
}
