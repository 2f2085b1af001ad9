using PetaPoco;

namespace DbEntitiesRegelneef
{
    /// <summary>
    /// CertiKlant
    /// </summary>
    [TableName("[dbo].[CertiKlant]")]
    [PrimaryKey("cr_id")]
    [ExplicitColumns]
    public class CertiKlant
    {
        /// <summary>
        /// cr_id
        /// </summary>
        [Column] public int cr_id { get; set; }

        /// <summary>
        /// cr_oms
        /// </summary>
        [Column] public string cr_oms { get; set; }

    }
}
