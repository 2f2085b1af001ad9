/*
 * Master rows give each av_id three texts: kl_naam, av_oms and br_oms. Detail rows repeat av_id
 * with a dt_datum and an int ad_nodig, so they match masters through av_id. Both lists start null
 * until assigned.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
   public class StatVraagPerDagDataModel {
      public List<StatVraagPerDagMasterModel> MasterList { get; set; }
      public List<StatVraagPerDagDetailModel> DetailList { get; set; }
   }

   public class StatVraagPerDagMasterModel {
      public int av_id { get; set; }
      public string kl_naam { get; set; }
      public string av_oms { get; set; }
      public string br_oms { get; set; }
   }

   public class StatVraagPerDagDetailModel {
      public int av_id { get; set; }
      public DateTime dt_datum { get; set; }
      public int ad_nodig { get; set; }
   }

   public class StatVraagPerDagCrit {
      public DateTime datum1 { get; set; }
      public DateTime datum2 { get; set; }
      public List<int> brancheIds { get; set; }
      /// <summary>
      /// Creates brancheIds empty, so the list is not null after construction; the two dates stay
      /// DateTime.MinValue.
      /// </summary>
      public StatVraagPerDagCrit() {
         brancheIds = new List<int>();
      }
   }
}
