/*
 * Maps the KlantCao table: a generated key kc_id plus the ints kc_kl_id and kc_ca_id.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[KlantCao]" )]
[PrimaryKey( "kc_id" )]
[ExplicitColumns]
public class KlantCao
{
    [Column]
    public int kc_ca_id {get;set;}
    [Column]
    public int kc_id {get;set;}
    [Column]
    public int kc_kl_id {get;set;}

    
}
