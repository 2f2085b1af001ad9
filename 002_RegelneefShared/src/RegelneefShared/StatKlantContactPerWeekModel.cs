/*
 * Master rows pair cs_id with cs_oms. Detail rows repeat cs_id with a maandag date and an int
 * aantal, so details match masters through cs_id. Both lists start null, and the criteria dates
 * start at DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
   public class StatKlantContactPerWeekDataModel {
      public List<StatKlantContactPerWeekMasterModel> MasterList { get; set; }
      public List<StatKlantContactPerWeekDetailModel> DetailList { get; set; }
   }

   public class StatKlantContactPerWeekMasterModel {
      public int cs_id { get; set; }
      public string cs_oms { get; set; }
   }

   public class StatKlantContactPerWeekDetailModel {
      public int cs_id { get; set; }
      public DateTime maandag { get; set; }
      public int aantal { get; set; }
   }

   public class StatKlantContactPerWeekCrit {
      public DateTime datum1 { get; set; }
      public DateTime datum2 { get; set; }
   }

}
