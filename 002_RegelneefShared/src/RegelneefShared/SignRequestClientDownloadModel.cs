/*
 * Plain data holder with three strings and an int sr_id; the strings start null.
 */
namespace RegelneefShared {
   public class SignRequestClientDownloadModel {
      public string filetype { get; set; }
      public string name { get; set; }
      public string uid { get; set; }
      public int sr_id { get; set; }
   }
}
