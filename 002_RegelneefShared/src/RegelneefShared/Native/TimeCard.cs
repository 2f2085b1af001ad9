/*
 * Maps an XML time card document onto plain classes for System.Xml.Serialization. TimeCard is the
 * root and branches into an identifier, the reported person's name, the reported time with its
 * repeated intervals and allowances, submitter details and staffing reference data. Every element
 * is bound in the same HR-XML namespace, so elements in any other namespace are skipped as unknown
 * and their properties stay null. All values, including dates, durations, amounts and flags, are
 * held as strings, so the serializer does no parsing or range checks and callers must convert
 * them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RegelneefShared.Native
{
    /// <summary>
    /// XmlRoot only matters when TimeCard is the type handed to the XmlSerializer; it sets the
    /// expected root element name and namespace, and a document with a different root makes
    /// Deserialize throw.
    /// </summary>
    [XmlRoot(ElementName = "TimeCard", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class TimeCard
    {
        [XmlElement(ElementName = "Id", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public Id Id { get; set; }
        [XmlElement(ElementName = "ReportedResource", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public ReportedResource ReportedResource { get; set; }
        [XmlElement(ElementName = "ReportedTime", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public ReportedTime ReportedTime { get; set; }
        [XmlElement(ElementName = "SubmitterInfo", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public SubmitterInfo SubmitterInfo { get; set; }
        [XmlElement(ElementName = "AdditionalData", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public AdditionalData AdditionalData { get; set; }
        [XmlAttribute(AttributeName = "xmlns")]
        public string Xmlns { get; set; }
    }

    /// <summary>
    /// Nested uses take their element name from the XmlElement on the owning property; this XmlRoot
    /// applies only when Id itself is serialized as the root, and the same holds for the other
    /// XmlRoot attributes below.
    /// </summary>
    [XmlRoot(ElementName = "Id", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class Id
    {
        /// <summary>
        /// validFrom is an attribute with no namespace and is kept as raw text.
        /// </summary>
        [XmlAttribute(AttributeName = "validFrom")]
        public string ValidFrom { get; set; }
        [XmlElement(ElementName = "IdValue", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public IdValue IdValue { get; set; }
    }

    [XmlRoot(ElementName = "FamilyName", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class FamilyName
    {
        /// <summary>
        /// Attribute text such as "true" stays a string, not a bool.
        /// </summary>
        [XmlAttribute(AttributeName = "primary")]
        public string Primary { get; set; }
        /// <summary>
        /// XmlText binds the element's character content while Primary takes the attribute, so both
        /// parts of one element are kept.
        /// </summary>
        [XmlText]
        public string Text { get; set; }
    }

    [XmlRoot(ElementName = "PersonName", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class PersonName
    {
        /// <summary>
        /// Each name part is an optional child element; a missing one leaves its property null
        /// after deserializing.
        /// </summary>
        [XmlElement(ElementName = "FormattedName", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string FormattedName { get; set; }
        [XmlElement(ElementName = "LegalName", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string LegalName { get; set; }
        [XmlElement(ElementName = "GivenName", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string GivenName { get; set; }
        [XmlElement(ElementName = "PreferredGivenName", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string PreferredGivenName { get; set; }
        [XmlElement(ElementName = "MiddleName", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string MiddleName { get; set; }
        /// <summary>
        /// Unlike the sibling name parts, FamilyName is an object, so its primary attribute is
        /// kept.
        /// </summary>
        [XmlElement(ElementName = "FamilyName", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public FamilyName FamilyName { get; set; }
    }

    [XmlRoot(ElementName = "Person", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class Person
    {
        /// <summary>
        /// Person only wraps PersonName; the path to a name is
        /// TimeCard.ReportedResource.Person.PersonName, and each link may be null.
        /// </summary>
        [XmlElement(ElementName = "PersonName", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public PersonName PersonName { get; set; }
    }

    [XmlRoot(ElementName = "ReportedResource", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class ReportedResource
    {
        [XmlElement(ElementName = "Person", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public Person Person { get; set; }
    }

    [XmlRoot(ElementName = "RateOrAmount", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class RateOrAmount
    {
        [XmlAttribute(AttributeName = "currency")]
        public string Currency { get; set; }
        [XmlAttribute(AttributeName = "type")]
        public string Type { get; set; }
        [XmlAttribute(AttributeName = "multiplier")]
        public string Multiplier { get; set; }
        /// <summary>
        /// toBeBilled and toBePaid remain raw strings, so a value like "false" must be compared or
        /// parsed by the caller.
        /// </summary>
        [XmlAttribute(AttributeName = "toBeBilled")]
        public string ToBeBilled { get; set; }
        [XmlAttribute(AttributeName = "toBePaid")]
        public string ToBePaid { get; set; }
        /// <summary>
        /// Text holds the amount itself; for &lt;RateOrAmount currency="EUR"
        /// type="hourly"&gt;25.00&lt;/RateOrAmount&gt; the result is Currency "EUR", Type "hourly",
        /// Text "25.00".
        /// </summary>
        [XmlText]
        public string Text { get; set; }
    }

    [XmlRoot(ElementName = "TimeInterval", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class TimeInterval
    {
        /// <summary>
        /// Start, end and duration come through unparsed; the duration string is not checked
        /// against the start and end times.
        /// </summary>
        [XmlElement(ElementName = "StartDateTime", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string StartDateTime { get; set; }
        [XmlElement(ElementName = "EndDateTime", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string EndDateTime { get; set; }
        [XmlElement(ElementName = "Duration", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string Duration { get; set; }
        /// <summary>
        /// A single RateOrAmount object per interval, null when the element is absent.
        /// </summary>
        [XmlElement(ElementName = "RateOrAmount", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public RateOrAmount RateOrAmount { get; set; }
        /// <summary>
        /// type, billable and actionCode are attributes of the TimeInterval element itself.
        /// </summary>
        [XmlAttribute(AttributeName = "type")]
        public string Type { get; set; }
        [XmlAttribute(AttributeName = "billable")]
        public string Billable { get; set; }
        [XmlAttribute(AttributeName = "actionCode")]
        public string ActionCode { get; set; }
    }

    [XmlRoot(ElementName = "IdValue", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class IdValue
    {
        /// <summary>
        /// Keeps both the name attribute and the element text of an IdValue element.
        /// </summary>
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }
        [XmlText]
        public string Text { get; set; }
    }

    [XmlRoot(ElementName = "Amount", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class Amount
    {
        /// <summary>
        /// The currency attribute sits beside the amount text; the amount is not converted to a
        /// number.
        /// </summary>
        [XmlAttribute(AttributeName = "currency")]
        public string Currency { get; set; }
        [XmlText]
        public string Text { get; set; }
    }

    [XmlRoot(ElementName = "Allowance", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class Allowance
    {
        /// <summary>
        /// Each allowance carries its own Id, period dates, amount and free comment.
        /// </summary>
        [XmlElement(ElementName = "Id", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public Id Id { get; set; }
        [XmlElement(ElementName = "StartDate", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string StartDate { get; set; }
        [XmlElement(ElementName = "EndDate", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string EndDate { get; set; }
        [XmlElement(ElementName = "Amount", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public Amount Amount { get; set; }
        [XmlElement(ElementName = "Comment", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string Comment { get; set; }
        /// <summary>
        /// type and actionCode are attributes, as in TimeInterval.
        /// </summary>
        [XmlAttribute(AttributeName = "type")]
        public string Type { get; set; }
        [XmlAttribute(AttributeName = "actionCode")]
        public string ActionCode { get; set; }
    }

    [XmlRoot(ElementName = "ReportedTime", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class ReportedTime
    {
        [XmlElement(ElementName = "PeriodStartDate", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string PeriodStartDate { get; set; }
        [XmlElement(ElementName = "PeriodEndDate", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string PeriodEndDate { get; set; }
        /// <summary>
        /// XmlElement on a List makes each TimeInterval a direct, repeated child of ReportedTime
        /// with no wrapping list element; document order is kept in the list.
        /// </summary>
        [XmlElement(ElementName = "TimeInterval", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public List<TimeInterval> TimeInterval { get; set; }
        /// <summary>
        /// Allowance elements are gathered the same way into their own list, separate from the
        /// intervals.
        /// </summary>
        [XmlElement(ElementName = "Allowance", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public List<Allowance> Allowance { get; set; }
    }

    [XmlRoot(ElementName = "SubmitterInfo", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class SubmitterInfo
    {
        [XmlElement(ElementName = "Source", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string Source { get; set; }
        /// <summary>
        /// SubmittedDateTime stays text, so its format and time zone are whatever the sender wrote.
        /// </summary>
        [XmlElement(ElementName = "SubmittedDateTime", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string SubmittedDateTime { get; set; }
    }

    [XmlRoot(ElementName = "AdditionalRequirement", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class AdditionalRequirement
    {
        /// <summary>
        /// Only one AdditionalRequirement is bound per CustomerReportingRequirements, holding its
        /// title attribute and text.
        /// </summary>
        [XmlAttribute(AttributeName = "requirementTitle")]
        public string RequirementTitle { get; set; }
        [XmlText]
        public string Text { get; set; }
    }

    [XmlRoot(ElementName = "CustomerReportingRequirements", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class CustomerReportingRequirements
    {
        /// <summary>
        /// All reporting fields are optional plain strings; absent ones stay null.
        /// </summary>
        [XmlElement(ElementName = "ContactName", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string ContactName { get; set; }
        [XmlElement(ElementName = "PurchaseOrderNumber", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string PurchaseOrderNumber { get; set; }
        [XmlElement(ElementName = "DepartmentCode", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string DepartmentCode { get; set; }
        [XmlElement(ElementName = "DepartmentName", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string DepartmentName { get; set; }
        [XmlElement(ElementName = "LocationName", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string LocationName { get; set; }
        [XmlElement(ElementName = "CustomerJobCode", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string CustomerJobCode { get; set; }
        [XmlElement(ElementName = "ProjectCode", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string ProjectCode { get; set; }
        [XmlElement(ElementName = "AdditionalRequirement", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public AdditionalRequirement AdditionalRequirement { get; set; }
    }

    [XmlRoot(ElementName = "StaffingSupplierId", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class StaffingSupplierId
    {
        /// <summary>
        /// IdValue here is a plain string, unlike Id.IdValue, so only its text is kept and any
        /// attributes on it are dropped.
        /// </summary>
        [XmlElement(ElementName = "IdValue", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string IdValue { get; set; }
        /// <summary>
        /// idOwner is an attribute of StaffingSupplierId, not of its IdValue child.
        /// </summary>
        [XmlAttribute(AttributeName = "idOwner")]
        public string IdOwner { get; set; }
    }

    [XmlRoot(ElementName = "StaffingCustomerId", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class StaffingCustomerId
    {
        /// <summary>
        /// Same shape as StaffingSupplierId: string IdValue text plus an idOwner attribute.
        /// </summary>
        [XmlElement(ElementName = "IdValue", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public string IdValue { get; set; }
        [XmlAttribute(AttributeName = "idOwner")]
        public string IdOwner { get; set; }
    }

    [XmlRoot(ElementName = "ReferenceInformation", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class ReferenceInformation
    {
        /// <summary>
        /// Both identifiers are optional; either may be null after deserializing.
        /// </summary>
        [XmlElement(ElementName = "StaffingSupplierId", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public StaffingSupplierId StaffingSupplierId { get; set; }
        [XmlElement(ElementName = "StaffingCustomerId", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public StaffingCustomerId StaffingCustomerId { get; set; }
    }

    [XmlRoot(ElementName = "StaffingAdditionalData", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class StaffingAdditionalData
    {
        /// <summary>
        /// Groups the customer reporting fields with the supplier and customer references.
        /// </summary>
        [XmlElement(ElementName = "CustomerReportingRequirements", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public CustomerReportingRequirements CustomerReportingRequirements { get; set; }
        [XmlElement(ElementName = "ReferenceInformation", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public ReferenceInformation ReferenceInformation { get; set; }
    }

    [XmlRoot(ElementName = "AdditionalData", Namespace = "http://ns.hr-xml.org/2007-04-15")]
    public class AdditionalData
    {
        /// <summary>
        /// Reached as TimeCard.AdditionalData.StaffingAdditionalData, the only child mapped here.
        /// </summary>
        [XmlElement(ElementName = "StaffingAdditionalData", Namespace = "http://ns.hr-xml.org/2007-04-15")]
        public StaffingAdditionalData StaffingAdditionalData { get; set; }
    }
}
