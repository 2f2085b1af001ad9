/*
 * Carries the fields a client sends to create an absence for one employee, with schema metadata
 * for the API description.
 */
using System;

namespace RegelneefShared.Api
{
	public class AbsenceCreateApiRequest
	{
		[ApiSchema( Description = "Required.", AllowNull = false, Type = ApiSchemaDataType.Int )]
		public int EmployeeId { get; set; }
		/// <summary>
		/// Nullable so an omitted date stays null instead of DateTime.MinValue, even though the
		/// schema requires it.
		/// </summary>
		[ApiSchema( Description = "Required.", AllowNull = false, Type = ApiSchemaDataType.Date )]
		public DateTime? StartDate { get; set; }
		[ApiSchema( Description = "Optional.", Type = ApiSchemaDataType.Date )]
		public DateTime? EndDate { get; set; }
		[ApiSchema( Description = "Required.", AllowNull = false )]
		public string AbsenceTypeName { get; set; }
		public string Remark { get; set; }
	}
}
