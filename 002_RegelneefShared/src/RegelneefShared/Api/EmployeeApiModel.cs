/*
 * Describes an employee as returned by the API and filters which optional properties get
 * serialized. SetRequestedFields stores requested names in a case-insensitive set, and each
 * ShouldSerialize method checks its own property name there. Identity, name, birth date,
 * nationality and affiliate properties have no such method and are always written.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RegelneefShared.Api
{
	public class EmployeeApiModel
	{
		private ISet<string> requestedFields = new HashSet<string>( StringComparer.OrdinalIgnoreCase );
		public int Id { get; set; }
		public string EmployeeNumber { get; set; }
		public string DisplayName { get; set; }
		public DateTimeOffset? LastModifiedAt { get; set; }
		public string Affiliate { get; set; }
		public string FirstName { get; set; }
		public string Initials { get; set; }
		public string Insertion { get; set; }
		public string Surname { get; set; }
		public string TelephoneNumber1 { get; set; }
		public string TelephoneNumber2 { get; set; }
		public string TelephoneNumber3 { get; set; }
		public string Email { get; set; }
		public DateTime? BirthDate { get; set; }
		public string BirthCountry { get; set; }
		public string Nationality { get; set; }
		public string BankAccountNumber { get; set; }
		public string Subcontractor { get; set; }
		public bool HasOwnTransport { get; set; }
		public string DrivingLicenceCategorySummary { get; set; }
		/// <summary>
		/// Replaces any earlier set; null yields an empty set. Example: ["email",
		/// "hasOwnTransport"] turns on Email and HasOwnTransport and leaves the other seven
		/// optional properties out, so BankAccountNumber is written only when asked for.
		/// </summary>
		public void SetRequestedFields( IEnumerable<string> fields )
		{
			requestedFields = fields == null ? new HashSet<string>( StringComparer.OrdinalIgnoreCase ) : new HashSet<string>( fields, StringComparer.OrdinalIgnoreCase );
		}
		bool IsFieldRequested( string fieldName ) { return requestedFields.Contains( fieldName ); }
		/// <summary>
		/// Renaming a property without its method and string makes it always serialize; renaming
		/// only the string makes it never serialize.
		/// </summary>
		public bool ShouldSerializeBirthCountry() { return IsFieldRequested( "BirthCountry" ); }
		public bool ShouldSerializeBankAccountNumber() { return IsFieldRequested( "BankAccountNumber" ); }
		public bool ShouldSerializeTelephoneNumber1() { return IsFieldRequested( "TelephoneNumber1" ); }
		public bool ShouldSerializeTelephoneNumber2() { return IsFieldRequested( "TelephoneNumber2" ); }
		public bool ShouldSerializeTelephoneNumber3() { return IsFieldRequested( "TelephoneNumber3" ); }
		public bool ShouldSerializeEmail() { return IsFieldRequested( "Email" ); }
		public bool ShouldSerializeSubcontractor() { return IsFieldRequested( "Subcontractor" ); }
		public bool ShouldSerializeHasOwnTransport() { return IsFieldRequested( "HasOwnTransport" ); }
		public bool ShouldSerializeDrivingLicenceCategorySummary() { return IsFieldRequested( "DrivingLicenceCategorySummary" ); }
	}
}
