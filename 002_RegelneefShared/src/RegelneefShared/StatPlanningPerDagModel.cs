/*
 * Master rows name each kl_id. Detail rows repeat kl_id with a dt_datum and an int aantal,
 * matching masters through that id. Both lists start null until assigned.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
   public class StatPlanningPerDagDataModel {
      public List<StatPlanningPerDagMasterModel> MasterList { get; set; }
      public List<StatPlanningPerDagDetailModel> DetailList { get; set; }
   }

   public class StatPlanningPerDagMasterModel {
      public int kl_id { get; set; }
      public string kl_naam { get; set; }
   }

   public class StatPlanningPerDagDetailModel {
      public int kl_id { get; set; }
      public DateTime dt_datum { get; set; }
      public int aantal { get; set; }
   }

   public class StatPlanningPerDagCrit {
      public DateTime datum1 { get; set; }
      public DateTime datum2 { get; set; }
      public List<int> brancheIds { get; set; }
      /// <summary>
      /// Creates brancheIds empty, so the list is not null after construction; datum1 and datum2
      /// stay DateTime.MinValue until set.
      /// </summary>
      public StatPlanningPerDagCrit() {
         brancheIds = new List<int>();
      }
   }
}
