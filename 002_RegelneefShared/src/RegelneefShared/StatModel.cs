/*
 * Three plain settable fields: st_id as an int, st_oms and st_proc as strings.
 */
namespace RegelneefShared {
   /// <summary>
   /// table stat
   /// </summary>
   public class StatModel {
      public int st_id { get; set; }
      public string st_oms { get; set; }
      public string st_proc { get; set; }
   }
}
