namespace RegelneefShared {
   public class SignRequestCreateSignerModel {
      public string Name { get; set; }
      public string Email { get; set; }
      /// <summary>
      /// does the signer need to set his/her signature:
      /// true = yes, false = no
      /// </summary>
      public bool SignNeeded { get; set; }
      /// <summary>
      /// indicates, what action is expected from the user who signs this request:
      /// -1 = first in chain, never sign 
      /// 0 = normal, sign only when no former signer declined and request not expired
      /// 1 = send immediately; digital signature is en clair
      /// 2 = send immediately; digital signature is applied to the pdf document
      /// 
      /// </summary>
      public int SignType { get; set; }

      public string PhoneNumber { get; set; }

      public string Language { get; set; }

      /// <summary>
      /// SignType starts at -1, first in chain, so a signer built without setting it never signs.
      /// </summary>
      public SignRequestCreateSignerModel() {
         SignType = -1;
         PhoneNumber = "";
         Language = "";
      }
   }
}
