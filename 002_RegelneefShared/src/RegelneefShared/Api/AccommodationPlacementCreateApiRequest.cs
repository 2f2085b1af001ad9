/*
 * Carries the fields for creating an accommodation placement; the nullable types let missing
 * values be told apart from zero or a default date.
 */
using System;

namespace RegelneefShared.Api
{
	public class AccommodationPlacementCreateApiRequest
	{
		[ApiSchema( Description = "Required. Existing employee ID.", AllowNull = false, Type = ApiSchemaDataType.Int )]
		public int EmployeeId { get; set; }
		[ApiSchema( Description = "Required. Existing accommodation ID.", AllowNull = false, Type = ApiSchemaDataType.Int )]
		public int AccommodationId { get; set; }
		[ApiSchema( Description = "Required.", AllowNull = false, Type = ApiSchemaDataType.Date )]
		public DateTime? StartDate { get; set; }
		[ApiSchema( Description = "Optional. Omit for an open-ended placement.", Type = ApiSchemaDataType.Date )]
		public DateTime? EndDate { get; set; }
		/// <summary>
		/// Null when omitted; per the schema text, that stands for a rate of 0.
		/// </summary>
		[ApiSchema( Description = "Optional. Defaults to 0." )]
		public decimal? Rate { get; set; }
		/// <summary>
		/// Nullable so an omitted ID shows as null rather than 0, although the schema requires a
		/// value.
		/// </summary>
		[ApiSchema( Description = "Required. Existing accommodation rate-term ID.", AllowNull = false, Type = ApiSchemaDataType.Int )]
		public int? RateTermId { get; set; }
		[ApiSchema( Description = "Optional. Maximum length is 80 characters.", Type = ApiSchemaDataType.String )]
		public string Remark { get; set; }
	}
}
