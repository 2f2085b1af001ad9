/*
 * Reduced form of ReqFieldModel holding just the field key and both texts.
 */
namespace RegelneefShared
{
	public class ReqFieldSimpleModel
	{
		public string rf_field {get; set;}
		public string rf_oms {get; set;}
		public string rf_omsEn {get; set;}
	}
}
