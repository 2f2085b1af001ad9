/*
 * Holds pb_id and pb_oms as plain auto-properties with no change notification; pb_oms starts null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RegelneefShared
{
    public class AanvraagPlanbordModel
    {
        public int pb_id { get; set; }
        public string pb_oms { get; set; }

        public AanvraagPlanbordModel()
        {
        }
    }
}
