/*
 * Maps [dbo].[UzkMessage] rows, keyed by auto-increment um_id, to a PetaPoco object that holds a
 * text body, dates, and both int and string identifiers.
 */
using System;

using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkMessage]")]
    [PrimaryKey("um_id")]
    [ExplicitColumns]
    public class UzkMessage
    {
        /// <summary>
        /// um_bureauUserId, um_handleDate and um_us_idHandler are nullable, so a row can leave them
        /// null, while um_senddate, a plain DateTime, always has a value.
        /// </summary>
        [Column("um_bureauUserId")] public int? um_bureauUserId { get; set; }
        [Column("um_bureauUserName")] public string um_bureauUserName { get; set; }
        [Column("um_handleDate")] public DateTime? um_handleDate { get; set; }
        [Column("um_id")] public int um_id { get; set; }
        [Column("um_mt_id")] public int um_mt_id { get; set; }
        [Column("um_read")] public bool um_read { get; set; }
        [Column("um_senddate")] public DateTime um_senddate { get; set; }
        [Column("um_sender")] public int um_sender { get; set; }
        [Column("um_text")] public string um_text { get; set; }
        [Column("um_ub_uid")] public string um_ub_uid { get; set; }
        [Column("um_uid")] public string um_uid { get; set; }
        [Column("um_uk_id")] public int um_uk_id { get; set; }
        [Column("um_us_idHandler")] public int? um_us_idHandler { get; set; }
    }
}
