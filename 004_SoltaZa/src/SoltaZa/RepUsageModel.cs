/*
 * Result of GetRepUsage: the only-rep flag and the users fetched for the rep.
 */
using System.Collections.Generic;

namespace SoltaZa
{
    public class RepUsageModel
    {
        public bool IsOnlyRep { get; set; }
        public List<RepUserModel> Users { get; set; }
    }
}
