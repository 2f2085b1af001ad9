/*
 * Input bundle for creating a request, with its signers and extra documents. The constructor
 * creates both lists empty and sets most strings to "". DocName and DocUploadedGuid are not set,
 * so they stay null, LicId stays 0, and Ref_id and Fil_id start null.
 */
using System.Collections.Generic;

namespace RegelneefShared {
   public class SignRequestCreateModel {
      public string Fromemail { get; set; }
      public string Subject { get; set; }
      public string Message { get; set; }

      public string DocName { get; set; }
      public string DocNameSource { get; set; }
      public string DocUploadedGuid { get; set; }
      public string TeamGuid { get; set; }
      public int LicId { get; set; }

      public string Ref_type { get; set; }  // 'UZK' or 'KLANT' or 'KLANTPERSO' or 'ACCOM' or 'AUTO' or 'UITLEEN'
      public int? Ref_id { get; set; }
      public string Ref_desc { get; set; }

      public int? Fil_id { get; set; }
      public string Fil_desc { get; set; }

      public List<SignRequestCreateSignerModel> Signers { get; set; }
      public List<SignRequestCreateExtraDoc> ExtraDocs { get; set; }

      /// <summary>
      /// Ref_type starts as "". Nothing here checks that a later value matches one of the
      /// SignRequestClientRefString constants.
      /// </summary>
      public SignRequestCreateModel() {
         // string properties set to nvl for sync / rest service
         Signers = new List<SignRequestCreateSignerModel>();
         ExtraDocs = new List<SignRequestCreateExtraDoc>();
         Fromemail = "";
         Subject = "";
         Message = "";
         DocNameSource = "";
         TeamGuid = "";
         Ref_desc = "";
         Ref_type = "";
         Fil_desc = "";
      }

   }
}
