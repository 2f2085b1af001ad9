/*
 * Plain data holder pairing the us_id number with the us_naam text.
 */
using System;

namespace RegelneefShared
{
    public class UserSimpleModel
    {
        public System.Int32 us_id { get; set; }
        public string us_naam { get; set; }
    }
}
