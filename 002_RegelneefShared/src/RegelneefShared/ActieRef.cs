/*
 * Plain data holder pairing an integer Id with a Descript string.
 */
using System;

namespace RegelneefShared
{
    public class ActieRef
    {
        public Int32 Id { get; set; }
        public String Descript { get; set; }
    }
}
