/*
 * Holds a single ed_name string, which stays null until set.
 */
namespace RegelneefShared {
   public class SignRequestCreateExtraDoc {
      public string ed_name { get; set; }
   }
}
