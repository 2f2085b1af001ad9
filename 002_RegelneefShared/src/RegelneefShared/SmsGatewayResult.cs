/*
 * Holds an outcome flag, a code and a description. ToString prints, for example, "Success: False,
 * Code: E1, Description: " when Description is null.
 */
namespace RegelneefShared {
   public class SmsGatewayResult {
      public bool Success { get; set; }
      public string Code { get; set; }
      public string Description { get; set; }

      public override string ToString() {
         return string.Format("Success: {0}, Code: {1}, Description: {2}", Success, Code, Description);
      }
   }
}
