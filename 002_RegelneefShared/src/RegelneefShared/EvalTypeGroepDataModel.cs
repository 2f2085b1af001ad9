/*
 * Bundles a list of EvalTypeModel with a list of EvalTypeOptieModel so both travel in one object;
 * either list stays null unless a caller assigns it.
 */
using System.Collections.Generic;

namespace RegelneefShared
{


    public class EvalTypeGroepDataModel
    {
        public List<EvalTypeModel> EvalTypes { get; set; }
        public List<EvalTypeOptieModel> EvalTypeOpties { get; set; } 
    }
}
