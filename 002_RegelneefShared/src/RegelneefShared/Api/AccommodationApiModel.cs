/*
 * Holds the accommodation data returned by the API: identity, address parts, and whether it is
 * hidden.
 */
namespace RegelneefShared.Api
{
	public class AccommodationApiModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Address { get; set; }
		public string PostalCode { get; set; }
		public string City { get; set; }
		public string Municipality { get; set; }
		public string Country { get; set; }
		public bool Hidden { get; set; }
	}
}
