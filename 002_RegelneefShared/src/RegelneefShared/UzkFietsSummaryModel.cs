/*
 * Holds plain data with no notification or logic; uf_start is non-nullable here, and isactueel and
 * dagen are stored as given, not computed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class UzkFietsSummaryModel
    {
        public int uf_id { get; set; }

        public DateTime uf_start { get; set; }
        
        public DateTime? uf_eind { get; set; }
        
        public string fs_nr { get; set; }

        public string fietstype { get; set; }

        public bool isactueel { get; set; }
        
        public int dagen { get; set; }
    }
}
