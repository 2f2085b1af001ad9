/*
 * Pairs a UzkContModel with a BrancheOrgEnum bo, which holds the enum's zero value when unset.
 */
namespace RegelneefShared {
    public class UzkRepoUzkContCriteria {

        public UzkContModel model { get; set; }
        public BrancheOrgEnum bo { get; set; }
    }

}
