/*
 * Collects optional filters for listing cars: a planning moment, a hidden switch, text matches on
 * licence plate, car number and rental company, and an availability switch.
 */
using System;

namespace RegelneefShared.Api
{
	public class CarListQueryOptions
	{
		/// <summary>
		/// Unlike the date-only accommodation filter, this keeps time and UTC offset, since the
		/// schema text evaluates occupancy at a moment rather than a day.
		/// </summary>
		[ApiSchema( Description = "Optional. The planning date and time at which car occupancy is evaluated. Supply a Europe/Amsterdam timestamp with UTC offset. Defaults to the current date and time." )]
		public DateTimeOffset? PlanningDateTime { get; set; }
		[ApiSchema( Description = "Optional. Includes hidden cars. Defaults to false." )]
		public bool IncludeHidden { get; set; }
		[ApiSchema( Description = "Optional. Matches cars whose licence plate contains this value.", Type = ApiSchemaDataType.String )]
		public string LicencePlate { get; set; }
		[ApiSchema( Description = "Optional. Matches cars whose car number equals this value.", Type = ApiSchemaDataType.String )]
		public string CarNumber { get; set; }
		[ApiSchema( Description = "Optional. Matches cars whose rental company contains this value.", Type = ApiSchemaDataType.String )]
		public string RentalCompany { get; set; }
		[ApiSchema( Description = "Optional. Set to true to return only cars without active occupancy at the selected planning date and time. Defaults to false." )]
		public bool OnlyAvailable { get; set; }
	}
}
