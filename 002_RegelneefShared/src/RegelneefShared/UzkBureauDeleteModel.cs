/*
 * Message payload whose constructor defaults bureauUserId to 0 and bureauUserName to empty,
 * leaving ub_uid null.
 */
namespace RegelneefShared
{
	public class UzkBureauDeleteModel
	{
		public UzkBureauDeleteModel()
		{
			bureauUserId = 0;
			bureauUserName = "";
		}
		public string ub_uid { get; set; }
		public MessageSenderEnum sender { get; set; }
		public int bureauUserId { get; set; }
		public string bureauUserName { get; set; }
	}
}
