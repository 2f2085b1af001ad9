/*
 * Plain row of an at_id, an at_oms text and an int at_dagen.
 */
namespace RegelneefShared {
   public class TariefTermijnModel {
      public int at_id { get; set; }
      public string at_oms { get; set; }
      public int at_dagen { get; set; }
   }
}
