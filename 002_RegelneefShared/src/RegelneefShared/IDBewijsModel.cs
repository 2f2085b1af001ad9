/*
 * Plain row pairing an Int32 id_id with its id_oms text.
 */
using System;

namespace RegelneefShared
{
    public class IDBewijsModel
    {
        public Int32 id_id { get; set; }
        public string id_oms { get; set; }
    }
}
