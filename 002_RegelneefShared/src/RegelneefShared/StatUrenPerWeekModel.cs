/*
 * Master rows name each kl_id. Detail rows repeat kl_id with a pw_start date and a decimal uren,
 * matching masters through that id. The criteria add a urenType value. Both lists start null.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
   public class StatUrenPerWeekDataModel {
      public List<StatUrenPerWeekMasterModel> MasterList { get; set; }
      public List<StatUrenPerWeekDetailModel> DetailList { get; set; }
   }

   public class StatUrenPerWeekMasterModel {
      public int kl_id { get; set; }
      public string kl_naam { get; set; }
   }

   public class StatUrenPerWeekDetailModel {
      public int kl_id { get; set; }
      public DateTime pw_start { get; set; }
      public decimal uren { get; set; }
   }

   public class StatUrenPerWeekCrit {
      public DateTime datum1 { get; set; }
      public DateTime datum2 { get; set; }
      public StatUrenPerWeekType urenType { get; set; }
   }
}
