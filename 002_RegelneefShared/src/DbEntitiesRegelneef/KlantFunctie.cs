/*
 * Maps the KlantFunctie table: a generated key kf_id with the ints kf_kl_id and kf_fu_id.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[KlantFunctie]" )]
[PrimaryKey( "kf_id" )]
[ExplicitColumns]
public class KlantFunctie
{
    [Column]
    public int kf_fu_id {get;set;}
    [Column]
    public int kf_id {get;set;}
    [Column]
    public int kf_kl_id {get;set;}

    
}
