/*
 * Plain data holder pairing an rb_ id with a code and a text.
 */
namespace RegelneefShared
{
	public class ResBetalingModel
	{
		public int rb_id {get; set;}
		public string rb_code {get; set;}
		public string rb_oms {get; set;}
	}
}
