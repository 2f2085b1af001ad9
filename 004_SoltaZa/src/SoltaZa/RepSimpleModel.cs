/*
 * Holds one GetSimpleList row: the rep's re_id, re_naam and re_system, with its br_naam, rt_oms
 * and both foreign ids.
 */
namespace SoltaZa
{
public class RepSimpleModel
    {
        public int re_id { get; set; }
        public string re_naam { get; set; }
        public int re_system { get; set; }
        public string br_naam { get; set; }
        public string rt_oms { get; set; }
        public int re_rt_id { get; set; }
        public int re_br_id { get; set; }
    }
}
