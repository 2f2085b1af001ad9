/*
 * Carries the criteria for a planlist search: an inclusive period, optional employee and
 * accommodation ID lists, and the names of extra fields to return.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared.Api
{
	public class AccommodationPlanlistSearchApiRequest
	{
		/// <summary>
		/// Nullable so a missing bound shows as null; the schema marks both bounds required and
		/// non-null.
		/// </summary>
		[ApiSchema( Description = "Required. First date of the inclusive planning period.", AllowNull = false, Type = ApiSchemaDataType.Date )]
		public DateTime? PeriodStart { get; set; }
		[ApiSchema( Description = "Required. Last date of the inclusive planning period. Must not be before periodStart.", AllowNull = false, Type = ApiSchemaDataType.Date )]
		public DateTime? PeriodEnd { get; set; }
		[ApiSchema( Description = "Optional. Limits the planlist to these employee IDs." )]
		public List<int> EmployeeIds { get; set; }
		[ApiSchema( Description = "Optional. Limits the planlist to these accommodation IDs." )]
		public List<int> AccommodationIds { get; set; }
		/// <summary>
		/// Each allowed value matches, ignoring case, a ShouldSerialize method of
		/// AccommodationPlanlistItemApiModel, so these names passed to its SetRequestedFields
		/// switch on the matching properties.
		/// </summary>
		[ApiSchema( Description = "Optional. Additional planlist fields to return. Base fields are always returned. Supported values: rate, rateTerm, remark, employeeAffiliate, employeeFirstName, employeeSurname, employeeEmail, employeeBirthDate, employeeBirthCountry, employeeSubcontractor, accommodationAddress, accommodationPostalCode, accommodationCity, accommodationMunicipality, accommodationCountry.", AllowedValues = new [] { "rate", "rateTerm", "remark", "employeeAffiliate", "employeeFirstName", "employeeSurname", "employeeEmail", "employeeBirthDate", "employeeBirthCountry", "employeeSubcontractor", "accommodationAddress", "accommodationPostalCode", "accommodationCity", "accommodationMunicipality", "accommodationCountry" } )]
		public List<string> Fields { get; set; }
	}
}
