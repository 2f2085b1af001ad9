/*
 * Flat row that pairs an up_ record, tied to a user level through up_ul_id, with the af_ fields of
 * one item. Each side carries its own enabled, edit, insert, delete and view flags.
 */
using System;
using System.Runtime.CompilerServices;

namespace RegelneefShared
{
    public class UserLevelPermModel
    {
        public Int32 up_id { get; set; }
        public Int32 up_ul_id { get; set; }
        public Int32 af_id { get; set; }
        public String af_oms { get; set; }
        public String af_omsEn { get; set; }
        public String af_code { get; set; }
        public String af_type { get; set; }
        public Boolean af_enabled { get; set; }
        public Boolean af_edit { get; set; }
        public Boolean af_insert { get; set; }
        public Boolean af_delete { get; set; }
        public Boolean af_view { get; set; }
        /// <summary>
        /// The up_ flags sit beside the af_ flags of the same names, and the class itself never
        /// combines the two sets.
        /// </summary>
        public Boolean up_enabled { get; set; }
        public Boolean up_edit { get; set; }
        public Boolean up_insert { get; set; }
        public Boolean up_delete { get; set; }
        public Boolean up_view { get; set; }
    }
}
