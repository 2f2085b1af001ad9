/*
 * Collects optional filters for listing accommodations: a planning date, hidden and placement
 * switches, a name match, and a postcode with a kilometre range.
 */
using System;

namespace RegelneefShared.Api
{
	public class AccommodationListQueryOptions
	{
		/// <summary>
		/// Nullable so an omitted date shows as null; per the schema text it then falls back to
		/// today.
		/// </summary>
		[ApiSchema( Description = "Optional. The planning date on which accommodation usage is evaluated. Defaults to today.", Type = ApiSchemaDataType.Date )]
		public DateTime? PlanningDate { get; set; }
		[ApiSchema( Description = "Optional. Includes hidden accommodations. Defaults to false." )]
		public bool IncludeHidden { get; set; }
		[ApiSchema( Description = "Optional. Matches accommodations whose name contains this value.", Type = ApiSchemaDataType.String )]
		public string Name { get; set; }
		/// <summary>
		/// A plain bool, so an omitted value and false look the same; both mean no placement
		/// filter.
		/// </summary>
		[ApiSchema( Description = "Optional. Set to true to return only accommodations with one or more active employee placements on the selected planning date. Defaults to false, which does not filter by placements." )]
		public bool HasPlacements { get; set; }
		[ApiSchema( Description = "Optional. A Dutch postcode used to select accommodations in the specified postcode range.", Type = ApiSchemaDataType.String )]
		public string PostalCode { get; set; }
		/// <summary>
		/// Per the schema text, an omitted value means 0, which searches only the supplied postcode
		/// itself.
		/// </summary>
		[ApiSchema( Description = "Optional. Search range in kilometres around `postalCode`. Defaults to 0, which searches the supplied postcode only.", Type = ApiSchemaDataType.Int )]
		public int? PostalCodeRange { get; set; }
	}
}
