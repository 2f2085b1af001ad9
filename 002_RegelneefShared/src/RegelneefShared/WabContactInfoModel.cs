/*
 * A two-field carrier; LatestInMessageDateUtc stays null until a value is assigned.
 */
using System;

namespace RegelneefShared
{
    public class WabContactInfoModel
    {
        public string Name { get; set; }
        public DateTime? LatestInMessageDateUtc { get; set; }
    }
}
