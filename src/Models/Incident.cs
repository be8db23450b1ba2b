/*
 * Incident report model validated through DataAnnotations and ExpressiveAnnotations RequiredIf
 * expressions, evaluated against the instance's own properties. IncidentId zero is a new report,
 * needing only reporter, organization, date, time, description and impact. A non-zero id adds the
 * analyst rules. UserPersona, IncidentStatus and ReporterIPAddress carry no validation.
 */
using TalnoZa.Shared.CustomValidators;
using System.ComponentModel.DataAnnotations;
using ExpressiveAnnotations.Attributes;

namespace TalnoZa.Shared.Models
{
    public class Incident
    {
        /// <summary>
        /// Zero marks a report not yet saved; the update rules below fire only for non-zero ids.
        /// </summary>
        public int IncidentId { get; set; }
        [Required(ErrorMessage = "Reporter Name must be provided")]
        public string? ReporterName { get; set; }
        [Required(ErrorMessage = "Reporter Email must be provided")]
        public string? ReporterEmail { get; set; }
        [Required(ErrorMessage = "Reporter Phone must be provided")]
        public string? ReporterPhone { get; set; }
        [Required(ErrorMessage = "Organization Type must be provided")]
        public string? OrganizationType { get; set; }
        [Required(ErrorMessage = "Organization Name must be provided")]
        public string? OrganizationName { get; set; }
        [Required(ErrorMessage = "Incident Date must be provided")]
        [FutureDateValidator(ErrorMessage = "Incident Date cannot be in future")]
        public DateTime IncidentDate { get; set; }
        /// <summary>
        /// Time is always required here, unlike SAR and Bulletin where it is optional.
        /// </summary>
        [Required(ErrorMessage = "Incident Time must be provided")]
        public string? IncidentTime { get; set; }
        /// <summary>
        /// Required whenever IncidentTime differs from an empty string. Since the time is itself
        /// required, a valid report in practice always carries a zone.
        /// </summary>
        [RequiredIf("IncidentTime != ''", ErrorMessage = "Time Zone must be filled when Time Entered")]
        public string? IncidentTimeZone { get; set; }
        [Required(ErrorMessage = "Incident Description must be provided")]
        public string? IncidentDescription { get; set; }
        public string? IncidentStatus { get; set; }
        /// <summary>
        /// Applies to every update of an existing report.
        /// </summary>
        [RequiredIf("IncidentId != 0", ErrorMessage = "Analyst Comments must be added when updating the record")]
        public string? AnalystComments { get; set; }
        /// <summary>
        /// The condition checks this same property, so an existing report fails with a null or
        /// empty analyst.
        /// </summary>
        [RequiredIf("IncidentId != 0 && (AssignedAnalyst == null || AssignedAnalyst =='')", ErrorMessage = "Please assign Analyst before updating the record")]
        public string? AssignedAnalyst { get; set; }
        public string? UserPersona { get; set; }
        [Required(ErrorMessage = "Incident Impact must be provided")]
        public string? IncidentImpact { get; set; }
        /// <summary>
        /// Stored with the report; no format rule is applied.
        /// </summary>
        public string? ReporterIPAddress { get; set; }
    }
}
