/*
 * Bundles group, header and detail lists; none is initialised here, so each stays null until
 * assigned.
 */
using System.Collections.Generic;

namespace RegelneefShared
{
    public class MandagenBemiddelDataModel
    {
        public List<MandagenBemiddelGroupModel> GroupList { get; set; }
        public List<MandagenBemiddelHeaderModel> HeaderList { get; set; }
        public List<MandagenBemiddelDetailModel> DetailList { get; set; }
    }
}
