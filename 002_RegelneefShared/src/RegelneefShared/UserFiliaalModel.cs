/*
 * Plain data carrier that links a user id to a filiaal id and holds that filiaal's name with four
 * further Int32 ids; it has no logic and no change notification.
 */
using System;
using System.Runtime.CompilerServices;

namespace RegelneefShared
{
    public class UserFiliaalModel
    {
        public Int32 uf_id {get; set;}
        public Int32 uf_us_id {get; set;}
        public Int32 uf_fi_id {get; set;}
        public Int32 uf_fr_idklant {get; set;}
        public Int32 uf_fr_iduzk {get; set;}
        public String fi_naam { get; set; }
        public Int32 uf_fr_idaccom {get; set;}
        public Int32 uf_fr_idauto {get; set;}
    }
}
