/*
 * Holds one flag, AlleenSignaleerTypes, which is false unless set.
 */
using System;

namespace RegelneefShared {
    public class VerloopTypeGetListCriteria {
        public Boolean AlleenSignaleerTypes { get; set; }
    }

}
