/*
 * Maps [dbo].[WabMessage] rows, keyed by auto-increment wm_id, to a PetaPoco object with text
 * parts, document fields, pricing strings and a set of timestamps. Of the dates, only wm_basedate
 * is non-nullable; the others stay null until set.
 */
using System;

using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[WabMessage]")]
    [PrimaryKey("wm_id")]
    [ExplicitColumns]
    public class WabMessage
    {
        [Column("wm_basedate")] public DateTime wm_basedate { get; set; }
        [Column("wm_billable")] public bool wm_billable { get; set; }
        [Column("wm_created")] public DateTime? wm_created { get; set; }
        [Column("wm_delivered")] public DateTime? wm_delivered { get; set; }
        [Column("wm_docFilename")] public string wm_docFilename { get; set; }
        [Column("wm_docGuid")] public string wm_docGuid { get; set; }
        [Column("wm_docMimetype")] public string wm_docMimetype { get; set; }
        [Column("wm_id")] public int wm_id { get; set; }
        /// <summary>
        /// A nullable int; this class neither loads nor checks any row it may refer to.
        /// </summary>
        [Column("wm_idParent")] public int? wm_idParent { get; set; }
        [Column("wm_messageId")] public string wm_messageId { get; set; }
        [Column("wm_pricingcategory")] public string wm_pricingcategory { get; set; }
        [Column("wm_pricingtype")] public string wm_pricingtype { get; set; }
        [Column("wm_read")] public DateTime? wm_read { get; set; }
        [Column("wm_received")] public DateTime? wm_received { get; set; }
        [Column("wm_sent")] public DateTime? wm_sent { get; set; }
        [Column("wm_text")] public string wm_text { get; set; }
        [Column("wm_textFooter")] public string wm_textFooter { get; set; }
        [Column("wm_textHeader")] public string wm_textHeader { get; set; }
        [Column("wm_us_id")] public int? wm_us_id { get; set; }
        /// <summary>
        /// wm_wc_id and wm_wn_id are required ints, written as 0 when unset, while wm_we_id,
        /// wm_wr_id and wm_us_id may be null.
        /// </summary>
        [Column("wm_wc_id")] public int wm_wc_id { get; set; }
        [Column("wm_we_id")] public int? wm_we_id { get; set; }
        [Column("wm_wn_id")] public int wm_wn_id { get; set; }
        [Column("wm_wr_id")] public int? wm_wr_id { get; set; }
    }
}
