/*
 * Carries a partial update for an accommodation placement. Each property setter writes its value
 * into a private backing field and turns on a matching flag, so a property set to null can be told
 * apart from one never set. A deserializer that calls setters only for properties present in the
 * input thereby records which fields a client sent. The Is...Specified methods expose the flags,
 * and HasChanges reports whether any property was set at all.
 */
using System;

namespace RegelneefShared.Api
{
	public class AccommodationPlacementPatchApiRequest
	{
		private int? employeeId;
		private int? accommodationId;
		private DateTime? startDate;
		private DateTime? endDate;
		private decimal? rate;
		private int? rateTermId;
		private string remark;
		/// <summary>
		/// Turned on by the setters and never reset in this class; a property assigned twice stays
		/// specified and keeps its last value.
		/// </summary>
		private bool employeeIdSpecified;
		private bool accommodationIdSpecified;
		private bool startDateSpecified;
		private bool endDateSpecified;
		private bool rateSpecified;
		private bool rateTermIdSpecified;
		private bool remarkSpecified;
		[ApiSchema( Description = "Optional. Existing employee ID.", Type = ApiSchemaDataType.Int )]
		public int? EmployeeId
		{
			get => employeeId;
			set
			{
				employeeId = value;
				employeeIdSpecified = true;
			}
		}
		[ApiSchema( Description = "Optional. Existing accommodation ID.", Type = ApiSchemaDataType.Int )]
		public int? AccommodationId
		{
			get => accommodationId;
			set
			{
				accommodationId = value;
				accommodationIdSpecified = true;
			}
		}
		[ApiSchema( Description = "Optional. Cannot be null.", Type = ApiSchemaDataType.Date )]
		public DateTime? StartDate
		{
			get => startDate;
			set
			{
				startDate = value;
				startDateSpecified = true;
			}
		}
		[ApiSchema( Description = "Optional. Set to null for an open-ended placement.", Type = ApiSchemaDataType.Date )]
		public DateTime? EndDate
		{
			get => endDate;
			// Assigning null still turns on the flag; per the schema text this is how a placement
			// becomes open-ended.
			set
			{
				endDate = value;
				endDateSpecified = true;
			}
		}
		[ApiSchema( Description = "Optional. Cannot be null and must not be negative." )]
		public decimal? Rate
		{
			get => rate;
			set
			{
				rate = value;
				rateSpecified = true;
			}
		}
		[ApiSchema( Description = "Optional. Existing accommodation rate-term ID. When supplied, it cannot be null. A placement must always retain a rate term.", AllowNull = false, Type = ApiSchemaDataType.Int )]
		public int? RateTermId
		{
			get => rateTermId;
			set
			{
				rateTermId = value;
				rateTermIdSpecified = true;
			}
		}
		[ApiSchema( Description = "Optional. Set to null or an empty value to clear the remark.", Type = ApiSchemaDataType.String )]
		public string Remark
		{
			get => remark;
			set
			{
				remark = value;
				remarkSpecified = true;
			}
		}
		public bool IsEmployeeIdSpecified() { return employeeIdSpecified; }
		public bool IsAccommodationIdSpecified() { return accommodationIdSpecified; }
		public bool IsStartDateSpecified() { return startDateSpecified; }
		public bool IsEndDateSpecified() { return endDateSpecified; }
		public bool IsRateSpecified() { return rateSpecified; }
		public bool IsRateTermIdSpecified() { return rateTermIdSpecified; }
		public bool IsRemarkSpecified() { return remarkSpecified; }
		/// <summary>
		/// True when at least one setter has run, whatever values were given; a request with no
		/// property set yields false.
		/// </summary>
		public bool HasChanges()
		{
			return employeeIdSpecified || accommodationIdSpecified || startDateSpecified || endDateSpecified || rateSpecified || rateTermIdSpecified || remarkSpecified;
		}
	}
}
