/*
 * Wraps a single int sm_id, which is 0 until set.
 */
namespace RegelneefShared {
   public class SmsStatusModel {
      public int sm_id { get; set; }
   }
}
