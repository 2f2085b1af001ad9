/*
 * Master rows name each kl_id. Detail rows repeat kl_id with a pw_start date and a decimal omzet,
 * matching masters through that id. The criteria add an OmzetType value. Both lists start null
 * until assigned.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
   public class StatOmzetPerWeekDataModel {
      public List<StatOmzetPerWeekMasterModel> MasterList { get; set; }
      public List<StatOmzetPerWeekDetailModel> DetailList { get; set; }
   }

   public class StatOmzetPerWeekMasterModel {
      public int kl_id { get; set; }
      public string kl_naam { get; set; }
   }

   public class StatOmzetPerWeekDetailModel {
      public int kl_id { get; set; }
      public DateTime pw_start { get; set; }
      public decimal omzet { get; set; }
   }

   public class StatOmzetPerWeekCrit {
      public DateTime datum1 { get; set; }
      public DateTime datum2 { get; set; }
      public StatOmzetPerWeekType OmzetType { get; set; }
   }

}
