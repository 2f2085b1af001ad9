/*
 * Describes a car as returned by the API, including its total capacity, the capacity still
 * available, its affiliate and whether it is hidden.
 */
namespace RegelneefShared.Api
{
	public class CarApiModel
	{
		public int Id { get; set; }
		public string LicencePlate { get; set; }
		public string CarNumber { get; set; }
		public string Type { get; set; }
		public string Fuel { get; set; }
		public string FuelCard { get; set; }
		public string Colour { get; set; }
		public string KeyLocation { get; set; }
		public string LeaseCompany { get; set; }
		public string RentalCompany { get; set; }
		public int Capacity { get; set; }
		public int AvailableCapacity { get; set; }
		public string Affiliate { get; set; }
		public bool Hidden { get; set; }
	}
}
