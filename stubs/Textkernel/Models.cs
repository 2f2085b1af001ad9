// Stand-in for the Textkernel Tx SDK models: the parts of a parsed resume that FormParseCv2 reads
// from the JSON the CV-parsing service answers with.
using System;
using System.Collections.Generic;
using Textkernel.Tx.Models.Resume;
using Textkernel.Tx.Models.Resume.ContactInfo;

namespace Textkernel.Tx.Models
{
	/// <summary>
	/// Plain property bags shaped like the parsed-resume JSON, carrying only a subset of the Tx
	/// SDK's properties; any other field in the service's answer has no property to land in.
	/// </summary>
	public class TxDate
	{
		public DateTime Date { get; set; }
		public bool IsCurrentDate { get; set; }
		public bool FoundMonth { get; set; }
		public bool FoundDay { get; set; }
	}

	public class NormalizedString
	{
		public string Raw { get; set; }
		public string Normalized { get; set; }
	}

	public class Location
	{
		public string CountryCode { get; set; }
		public string PostalCode { get; set; }
		public string Municipality { get; set; }
		public List<string> StreetAddressLines { get; set; }
	}
}

namespace Textkernel.Tx.Models.API.Parsing
{
	public class ParseResumeResponse
	{
		public ParseResumeResponseValue Value { get; set; }
	}

	public class ParseResumeResponseValue
	{
		public ParsedResume ResumeData { get; set; }
	}
}

namespace Textkernel.Tx.Models.Resume
{
	public class ParsedResume
	{
		public ContactInformation ContactInformation { get; set; }
		public PersonalAttributes PersonalAttributes { get; set; }
		public EducationHistory Education { get; set; }
		public EmploymentHistory EmploymentHistory { get; set; }
	}

	public class PersonalAttributes
	{
		public string Gender { get; set; }
		public TxDate DateOfBirth { get; set; }
		public string Birthplace { get; set; }
		public string Nationality { get; set; }
	}

	public class EducationHistory
	{
		public List<EducationDetails> EducationDetails { get; set; }
	}

	public class EducationDetails
	{
		public Degree Degree { get; set; }
		public NormalizedString SchoolName { get; set; }
		public TxDate StartDate { get; set; }
		public TxDate EndDate { get; set; }
		public bool? Graduated { get; set; }
	}

	public class Degree
	{
		public NormalizedString Name { get; set; }
	}

	public class EmploymentHistory
	{
		public List<Position> Positions { get; set; }
	}

	public class Position
	{
		public Employer Employer { get; set; }
		public NormalizedString JobTitle { get; set; }
		public TxDate StartDate { get; set; }
		public TxDate EndDate { get; set; }
		public string Description { get; set; }
	}

	public class Employer
	{
		public NormalizedString Name { get; set; }
		public Location Location { get; set; }
	}
}

namespace Textkernel.Tx.Models.Resume.ContactInfo
{
	public class ContactInformation
	{
		public CandidateName CandidateName { get; set; }
		public List<Telephone> Telephones { get; set; }
		public List<string> EmailAddresses { get; set; }
		public Location Location { get; set; }
		public List<WebAddress> WebAddresses { get; set; }
	}

	public class CandidateName
	{
		public string GivenName { get; set; }
		public string MiddleName { get; set; }
		public string FamilyName { get; set; }
	}

	public class Telephone
	{
		public string Raw { get; set; }
	}

	public class WebAddress
	{
		public string Address { get; set; }
		public string Type { get; set; }
	}
}
