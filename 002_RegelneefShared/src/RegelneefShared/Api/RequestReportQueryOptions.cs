/*
 * Carries the report selection mode and, for modes 3 and 4, a comma-separated list of status IDs.
 */
namespace RegelneefShared.Api
{
	public class RequestReportQueryOptions
	{
		/// <summary>
		/// Nullable; per the schema text an omitted value means mode 1.
		/// </summary>
		[ApiSchema( Description = "Optional. Selection mode.\n\n- 1: Requests with an active status that are marked as published (default)\n- 2: Requests with an active status\n- 3: Requests with a specific status that are marked as published\n- 4: Requests with a specific status", Type = ApiSchemaDataType.Int )]
		public int? Selection { get; set; }
		[ApiSchema( Description = "Optional. Comma-separated requeststatus IDs. Used when selection is 3 or 4.", Type = ApiSchemaDataType.String )]
		public string StatusIds { get; set; }
	}
}
