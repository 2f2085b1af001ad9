/*
 * Plain data holder for one row of field settings. It carries the field key, texts in two language
 * variants, a required flag, a sort position, a fixed flag, and the texts of the related rt_
 * record.
 */
namespace RegelneefShared
{
	public class ReqFieldModel
	{
		public int rf_id {get; set;}
		public int rf_rt_id {get; set;}
		public string rf_field {get; set;}
		public string rf_oms {get; set;}
		public string rf_omsEn {get; set;}
		public bool rf_req {get; set;}
		public int rf_order {get; set;}
		public bool rf_fixed {get; set;}
		public string rt_oms {get; set;}
		public string rt_omsEn {get; set;}
	}
}
