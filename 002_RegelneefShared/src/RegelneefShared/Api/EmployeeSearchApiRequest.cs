/*
 * Carries optional employee search filters: text matches on number, telephone and surname, a list
 * of nationality IDs, a modification cutoff, and extra fields to return.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared.Api
{
	public class EmployeeSearchApiRequest
	{
		[ApiSchema( Description = "Optional. Matches employees whose employee number contains this value.", Type = ApiSchemaDataType.String )]
		public string EmployeeNumber { get; set; }
		[ApiSchema( Description = "Optional. Matches employees whose telephone number contains this value.", Type = ApiSchemaDataType.String )]
		public string TelephoneNumber { get; set; }
		[ApiSchema( Description = "Optional. Matches employees whose surname contains this value.", Type = ApiSchemaDataType.String )]
		public string Surname { get; set; }
		[ApiSchema( Description = "Optional. Matches employees whose nationality ID is one of the supplied values. Retrieve available IDs from GET /nationalities." )]
		public List<int> NationalityIds { get; set; }
		/// <summary>
		/// Per the schema text this is compared inclusively against an employee's LastModifiedAt;
		/// the offset keeps the instant unambiguous.
		/// </summary>
		[ApiSchema( Description = "Optional. Returns employees whose lastModifiedAt is equal to or later than this timestamp. Supply a Europe/Amsterdam timestamp with UTC offset, for example 2026-07-07T14:35:22+02:00." )]
		public DateTimeOffset? ModifiedSince { get; set; }
		/// <summary>
		/// The allowed names line up, ignoring case, with the ShouldSerialize methods of
		/// EmployeeApiModel, so each one switches on one optional property there.
		/// </summary>
		[ApiSchema( Description = "Optional. Additional employee fields to return. Base fields are always returned.\n\nSupported values:\n\n- birthCountry\n- bankAccountNumber\n- telephoneNumber1\n- telephoneNumber2\n- telephoneNumber3\n- email\n- subcontractor\n- hasOwnTransport\n- drivingLicenceCategorySummary", AllowedValues = new [] { "birthCountry", "bankAccountNumber", "telephoneNumber1", "telephoneNumber2", "telephoneNumber3", "email", "subcontractor", "hasOwnTransport", "drivingLicenceCategorySummary" } )]
		public List<string> Fields { get; set; }
	}
}
