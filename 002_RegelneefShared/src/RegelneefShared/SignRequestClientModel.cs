/*
 * Data holder for one request, with its signers and downloads. The constructor creates both lists
 * empty and sets every string property to "", so a fresh instance has no null string or list.
 * DateTime and int members keep their defaults, and the nullable ones start null. Two read-only
 * properties take names from the Signers list by position.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
   public class SignRequestClientModel {
      public int sr_id { get; set; }
      public string sr_uid { get; set; }
      public DateTime sr_date { get; set; }
      public string sr_docname { get; set; }
      public string sr_subject { get; set; }
      public string sr_message { get; set; }
      public DateTime? sr_statusdate { get; set; }

      public string sr_ref_type { get; set; }
      public int? sr_ref_id { get; set; }
      public string sr_ref_desc { get; set; }

      public int st_id { get; set; }
      public string st_oms { get; set; }
      public string tm_name { get; set; }

      public int? sr_fil_id { get; set; }
      public string sr_fil_desc { get; set; }

      public List<SignRequestClientSignerModel> Signers { get; set; }
      public List<SignRequestClientDownloadModel> Downloads { get; set; }

      public SignRequestClientModel() {
         Signers = new List<SignRequestClientSignerModel>();
         Downloads = new List<SignRequestClientDownloadModel>();

         // string properties set to nvl for sync / rest service
         sr_uid = "";
         sr_docname = "";
         sr_subject = "";
         sr_message = "";

         st_oms = "";
         tm_name = "";

         sr_ref_type = "";
         sr_ref_desc = "";
         sr_fil_desc = "";
      }

      /// <summary>
      /// Returns the first signer's si_name, or "" when there are no signers. Signers must not be
      /// null, because Count is read first.
      /// </summary>
      public string sr_sendername {
         get {
            string result = "";
            if (Signers.Count > 0) {
               result = Signers[0].si_name;
            }
            return result;
         }
      }

      /// <summary>
      /// Uses the second signer by position. With one signer the result is ""; with two or more it
      /// is Signers[1].si_name, which may itself be null.
      /// </summary>
      public string sr_receivername {
         get {
            string result = "";
            if (Signers.Count > 1) {
               result = Signers[1].si_name;
            }
            return result;
         }
      }


   }
}
