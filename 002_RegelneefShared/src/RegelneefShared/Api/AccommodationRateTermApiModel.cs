/*
 * Names a placement rate term together with its length in days.
 */
namespace RegelneefShared.Api
{
	public class AccommodationRateTermApiModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public int Days { get; set; }
	}
}
