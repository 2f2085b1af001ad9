/*
 * Describes a request in the shape the report API returns: its dates, status, job texts, client
 * and account-manager details, and hours. Each requirement kind appears twice, as a ready-made
 * summary string and as a list of detail rows built from the small classes below. The constructor
 * gives every list an empty instance, so code reading a fresh model can enumerate them without
 * null checks.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared.Api
{
	public class RequestReportModel
	{
		public int Id { get; set; }
		public DateTime? EntryDate { get; set; }
		public DateTime? StartDate { get; set; }
		public DateTime? EndDate { get; set; }
		public int RequestStatusId { get; set; }
		public string RequestStatus { get; set; }
		public string Description { get; set; }
		public string OrderNumber { get; set; }
		public string Location { get; set; }
		public string Remark { get; set; }
		public string WorkingHours { get; set; }
		public string Gender { get; set; }
		public string LanguageSummary { get; set; }
		public string DisciplineSummary { get; set; }
		public string CertificateSummary { get; set; }
		public string LevelSummary { get; set; }
		public string EducationSummary { get; set; }
		public string PropertySummary { get; set; }
		public string JobTitle { get; set; }
		public string JobDescription { get; set; }
		public string JobRequirements { get; set; }
		public string AccountManager { get; set; }
		public string AccountManagerAffiliate { get; set; }
		public string ClientAffiliate { get; set; }
		public string ClientPostalCode { get; set; }
		public string ClientCity { get; set; }
		public string Branche { get; set; }
		public string ClientBranche { get; set; }
		public int HoursPerWeek { get; set; }
		public List<RequestDisciplineReportModel> Disciplines { get; set; }
		public List<RequestLanguageReportModel> Languages { get; set; }
		public List<RequestCertificateReportModel> Certificates { get; set; }
		public List<RequestLevelReportModel> Levels { get; set; }
		public List<RequestEducationReportModel> Educations { get; set; }
		public List<RequestPropertyReportModel> Properties { get; set; }
		/// <summary>
		/// The setters are public, so a caller can still assign null to a list after construction;
		/// the empty lists cover only the default case.
		/// </summary>
		public RequestReportModel()
		{
			Disciplines = new List<RequestDisciplineReportModel>();
			Languages = new List<RequestLanguageReportModel>();
			Certificates = new List<RequestCertificateReportModel>();
			Levels = new List<RequestLevelReportModel>();
			Educations = new List<RequestEducationReportModel>();
			Properties = new List<RequestPropertyReportModel>();
		}
	}
	/// <summary>
	/// Each row pairs a discipline name with a quantity.
	/// </summary>
	public class RequestDisciplineReportModel
	{
		public string Discipline { get; set; }
		public int Quantity { get; set; }
	}
	/// <summary>
	/// Holds a language with separate spoken and written flags.
	/// </summary>
	public class RequestLanguageReportModel
	{
		public string Language { get; set; }
		public bool Spoken { get; set; }
		public bool Written { get; set; }
	}
	/// <summary>
	/// This and the remaining row types each wrap a single name string.
	/// </summary>
	public class RequestCertificateReportModel
	{
		public string Certificate { get; set; }
	}
	public class RequestLevelReportModel
	{
		public string Level { get; set; }
	}
	public class RequestEducationReportModel
	{
		public string Education { get; set; }
	}
	public class RequestPropertyReportModel
	{
		public string Property { get; set; }
	}
}
