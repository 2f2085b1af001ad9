/*
 * Plain settable data for one signer row. The strings start null, si_signneeded false, si_signtype
 * 0 and both nullable dates null until assigned. No property checks its value.
 */
using System;

namespace RegelneefShared {
   public class SignRequestClientSignerModel {
      public int si_id { get; set; }
      public int si_sr_id { get; set; }
      public string si_name { get; set; }
      public string si_email { get; set; }
      public bool si_signneeded { get; set; }
      public int si_signtype { get; set; }
      public DateTime? si_signdate { get; set; }
      public DateTime? si_declinedate { get; set; }
      public string si_message { get; set; }

      public string si_phonenumber { get; set; }
      public string si_language { get; set; }
   }
}
