/*
 * Plain auto-property carrier without change notification; at_oms starts null and both ints start
 * at 0.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RegelneefShared
{
    public class AccomTariefTermijnModel
    {
        public int at_id { get; set; }
        public string at_oms { get; set; }
        public int at_dagen { get; set; }

    }
}
