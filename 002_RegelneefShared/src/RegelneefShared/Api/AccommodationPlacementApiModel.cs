/*
 * Describes one employee placement in an accommodation as returned by the API, with IDs and
 * display names for both sides, the date span and rate details.
 */
using System;

namespace RegelneefShared.Api
{
	public class AccommodationPlacementApiModel
	{
		public int Id { get; set; }
		public int EmployeeId { get; set; }
		public string Employee { get; set; }
		public int AccommodationId { get; set; }
		public string Accommodation { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime? EndDate { get; set; }
		public decimal Rate { get; set; }
		public int? RateTermId { get; set; }
		public string RateTerm { get; set; }
		public string Remark { get; set; }
	}
}
