/*
 * Wraps a single list of integer Ids, which is null unless a caller assigns one.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
    public class GetRepEmailCriteria {
        public List<Int32> Ids { get; set; }
    }

}
