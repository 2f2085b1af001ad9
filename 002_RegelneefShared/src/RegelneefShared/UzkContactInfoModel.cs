/*
 * Plain holder of uk contact fields: three phone strings, each with a matching bool flag, and one
 * email string.
 */
namespace RegelneefShared
{
	public class UzkContactInfoModel
	{
		public int uk_id { get; set; }

		public string uk_naam { get; set; }
		public string uk_telefoon1 { get; set; }
		public string uk_telefoon2 { get; set; }
		public string uk_telefoon3 { get; set; }

		public bool uk_tel1sms { get; set; }
		public bool uk_tel2sms { get; set; }
		public bool uk_tel3sms { get; set; }

		public string uk_email { get; set; }
	}
}
