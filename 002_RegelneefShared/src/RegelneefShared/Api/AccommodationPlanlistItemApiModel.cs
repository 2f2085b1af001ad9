/*
 * Describes one row of the accommodation planlist and decides per instance which optional
 * properties get serialized. SetRequestedFields stores the caller's field names in a
 * case-insensitive set, and each ShouldSerialize method checks its own property name against that
 * set. Properties without such a method, such as the IDs, names and dates, are always written out.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RegelneefShared.Api
{
	public class AccommodationPlanlistItemApiModel
	{
		/// <summary>
		/// Starts empty, so until SetRequestedFields is called every optional property is left out.
		/// OrdinalIgnoreCase lets a request value such as "rateTerm" match the name "RateTerm".
		/// </summary>
		private ISet<string> requestedFields = new HashSet<string>( StringComparer.OrdinalIgnoreCase );
		public int Id { get; set; }
		public int EmployeeId { get; set; }
		public string EmployeeNumber { get; set; }
		public string Employee { get; set; }
		public int AccommodationId { get; set; }
		public string Accommodation { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime? EndDate { get; set; }
		public decimal Rate { get; set; }
		public string RateTerm { get; set; }
		public string Remark { get; set; }
		public string EmployeeAffiliate { get; set; }
		public string EmployeeFirstName { get; set; }
		public string EmployeeSurname { get; set; }
		public string EmployeeEmail { get; set; }
		public DateTime? EmployeeBirthDate { get; set; }
		public string EmployeeBirthCountry { get; set; }
		public string EmployeeSubcontractor { get; set; }
		public string AccommodationAddress { get; set; }
		public string AccommodationPostalCode { get; set; }
		public string AccommodationCity { get; set; }
		public string AccommodationMunicipality { get; set; }
		public string AccommodationCountry { get; set; }
		/// <summary>
		/// Replaces the set rather than adding to it; null gives an empty set, and duplicate names
		/// collapse into one entry. Example: ["rate", "REMARK"] makes ShouldSerializeRate and
		/// ShouldSerializeRemark return true and the other thirteen return false.
		/// </summary>
		public void SetRequestedFields( IEnumerable<string> fields )
		{
			requestedFields = fields == null ? new HashSet<string>( StringComparer.OrdinalIgnoreCase ) : new HashSet<string>( fields, StringComparer.OrdinalIgnoreCase );
		}
		bool IsFieldRequested( string fieldName ) { return requestedFields.Contains( fieldName ); }
		/// <summary>
		/// Follows the ShouldSerialize&lt;Property&gt; naming pattern that Json.NET and
		/// XmlSerializer check before writing a property; the string must match the property name,
		/// ignoring case.
		/// </summary>
		public bool ShouldSerializeRate() { return IsFieldRequested( "Rate" ); }
		public bool ShouldSerializeRateTerm() { return IsFieldRequested( "RateTerm" ); }
		public bool ShouldSerializeRemark() { return IsFieldRequested( "Remark" ); }
		public bool ShouldSerializeEmployeeAffiliate() { return IsFieldRequested( "EmployeeAffiliate" ); }
		public bool ShouldSerializeEmployeeFirstName() { return IsFieldRequested( "EmployeeFirstName" ); }
		public bool ShouldSerializeEmployeeSurname() { return IsFieldRequested( "EmployeeSurname" ); }
		public bool ShouldSerializeEmployeeEmail() { return IsFieldRequested( "EmployeeEmail" ); }
		public bool ShouldSerializeEmployeeBirthDate() { return IsFieldRequested( "EmployeeBirthDate" ); }
		public bool ShouldSerializeEmployeeBirthCountry() { return IsFieldRequested( "EmployeeBirthCountry" ); }
		public bool ShouldSerializeEmployeeSubcontractor() { return IsFieldRequested( "EmployeeSubcontractor" ); }
		public bool ShouldSerializeAccommodationAddress() { return IsFieldRequested( "AccommodationAddress" ); }
		public bool ShouldSerializeAccommodationPostalCode() { return IsFieldRequested( "AccommodationPostalCode" ); }
		public bool ShouldSerializeAccommodationCity() { return IsFieldRequested( "AccommodationCity" ); }
		public bool ShouldSerializeAccommodationMunicipality() { return IsFieldRequested( "AccommodationMunicipality" ); }
		public bool ShouldSerializeAccommodationCountry() { return IsFieldRequested( "AccommodationCountry" ); }
	}
}
