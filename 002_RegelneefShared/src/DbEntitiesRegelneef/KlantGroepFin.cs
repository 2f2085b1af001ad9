/*
 * Maps the KlantGroepFin table. Its kf_ columns are separate from those of KlantFunctie, because
 * each class is tied to its own table.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[KlantGroepFin]" )]
[PrimaryKey( "kf_id" )]
[ExplicitColumns]
public class KlantGroepFin
{
    [Column]
    public string kf_code {get;set;}
    [Column]
    public bool kf_default {get;set;}
    [Column]
    public int kf_id {get;set;}
    [Column]
    public string kf_oms {get;set;}

    
}
