/*
 * Holds the ID, accommodation and date span of a placement, in the shape used for conflicting
 * placements.
 */
using System;

namespace RegelneefShared.Api
{
	public class AccommodationPlacementConflictApiModel
	{
		public int Id { get; set; }
		public int AccommodationId { get; set; }
		public string Accommodation { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime? EndDate { get; set; }
	}
}
