/*
 * Bundles header, detail and btw rows in three lists; none is created here, so each starts null.
 */
using System.Collections.Generic;

namespace RegelneefShared
{
    public partial class FinDocModel
    {
        public List<FinDocHeaderModel> Headers { get; set; }
        public List<FinDocDetailModel> Details { get; set; }
        public List<FinDocBtwModel> Btw { get; set; }
    }
}
