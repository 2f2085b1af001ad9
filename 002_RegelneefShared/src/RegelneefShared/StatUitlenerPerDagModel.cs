/*
 * Master rows name each ui_id. Detail rows repeat ui_id with a dt_datum and an int aantal,
 * matching masters through that id. Both lists start null until assigned.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
   public class StatUitlenerPerDagDataModel {
      public List<StatUitlenerPerDagMasterModel> MasterList { get; set; }
      public List<StatUitlenerPerDagDetailModel> DetailList { get; set; }
   }

   public class StatUitlenerPerDagMasterModel {
      public int ui_id { get; set; }
      public string ui_naam { get; set; }
   }

   public class StatUitlenerPerDagDetailModel {
      public int ui_id { get; set; }
      public DateTime dt_datum { get; set; }
      public int aantal { get; set; }
   }

   public class StatUitlenerPerDagCrit {
      public DateTime datum1 { get; set; }
      public DateTime datum2 { get; set; }
      public List<int> brancheIds { get; set; }
      /// <summary>
      /// Creates brancheIds empty, so the list is not null after construction; datum1 and datum2
      /// stay DateTime.MinValue until set.
      /// </summary>
      public StatUitlenerPerDagCrit() {
         brancheIds = new List<int>();
      }
   }
}
