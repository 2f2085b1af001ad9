/*
 * Maps [dbo].[UzkBes] rows keyed by auto-increment ub_id; the TableName attribute, not the class
 * name, picks the table.
 */
using System;

using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkBes]")]
    [PrimaryKey("ub_id")]
    [ExplicitColumns]
    public class UzkBe
    {
        [Column("ub_dat")] public DateTime ub_dat { get; set; }
        [Column("ub_id")] public int ub_id { get; set; }
        [Column("ub_uk_id")] public int ub_uk_id { get; set; }
    }
}
