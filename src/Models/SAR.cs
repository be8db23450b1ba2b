/*
 * Suspicious activity report model validated through DataAnnotations and ExpressiveAnnotations
 * RequiredIf rules, evaluated against the instance's own properties. A report needs date,
 * description, address, city and state. It must also tick at least one activity flag or describe
 * the activity in ActOtherSpecify. SARId zero is a new report; a non-zero id adds the analyst
 * assignment and comment rules. Reporter contact fields are optional.
 */
using TalnoZa.Shared.CustomValidators;
using System.ComponentModel.DataAnnotations;
using ExpressiveAnnotations.Attributes;
using System;

namespace TalnoZa.Shared.Models
{
    public class SAR
    {
        /// <summary>
        /// Zero marks a new report; the update-only rules below fire only for non-zero ids.
        /// </summary>
        public int SARId { get; set; }
        [Required(ErrorMessage = "Incident Date must be provided")]
        public DateTime IncidentDate { get; set; }
        /// <summary>
        /// Optional, but any non-empty time makes IncidentTimeZone required.
        /// </summary>
        public string? IncidentTime { get; set; }
        public int ActivityTypeID { get; set; }
        [Required(ErrorMessage = "Incident Description must be provided")]
        public string? IncidentDescription { get; set; }
        public string? SuspectName { get; set; }
        public string? BusinessLocation { get; set; }
        [Required(ErrorMessage = "Incident Location must be provided")]
        public string? IncidentAddress { get; set; }
        [Required(ErrorMessage = "Incident City must be provided")]
        public string? IncidentCity { get; set; }
        [Required(ErrorMessage = "Incident State must be provided")]
        public string? IncidentState { get; set; }
        public int FilesAttached { get; set; }
        public string? ReporterName { get; set; }
        public string? ReporterEmail { get; set; }
        public string? ReporterPhone { get; set; }
        public string? SARStatus { get; set; }
        /// <summary>
        /// Applies to every update of an existing report.
        /// </summary>
        [RequiredIf("SARId != 0", ErrorMessage = "Analyst Comments must be added when updating the record")]
        public string? AnalystComments { get; set; }
        public bool ActAssaut { get; set; }
        public bool ActBurglary { get; set; }
        public bool ActCyberThreat { get; set; }
        public bool ActDrugActivity { get; set; }
        public bool ActElectionRelated { get; set; }
        public bool ActGangActivity { get; set; }
        public bool ActHumanTrafficking { get; set; }
        public bool ActRobbery { get; set; }
        public bool ActSusperciousPerson { get; set; }
        public bool ActTerrorism { get; set; }
        public bool ActTheft { get; set; }
        public bool ActUASDrone { get; set; }
        public bool ActFraud { get; set; }
        /// <summary>
        /// The condition reads this same property, so an existing report fails with a null or empty
        /// analyst.
        /// </summary>
        [RequiredIf("SARId != 0 && (AssignedAnalyst == null || AssignedAnalyst =='')", ErrorMessage = "Please assign Analyst before updating the record")]
        public string? AssignedAnalyst { get; set; }
        /// <summary>
        /// Required only when all 13 activity flags are false. If ActTheft alone is true, the
        /// condition is false and the field may stay empty. A new flag must be added to this
        /// expression, or ticking only that flag still demands ActOtherSpecify.
        /// </summary>
        [RequiredIf("ActAssaut == false && ActBurglary == false && ActCyberThreat == false && ActDrugActivity == false &&"
                     + "ActElectionRelated == false && ActGangActivity == false && ActHumanTrafficking == false && ActRobbery == false && ActSusperciousPerson == false &&"
                     + "ActTerrorism == false && ActTheft == false && ActUASDrone == false && ActFraud == false", ErrorMessage = "Please select the type of Activity or type the name of Activity in Other")]
        public string? ActOtherSpecify { get; set; }
        /// <summary>
        /// One-way rule: a time requires a zone, but a zone with no time passes, unlike the paired
        /// rules in Bulletin.
        /// </summary>
        [RequiredIf("IncidentTime != null && IncidentTime != ''", ErrorMessage = "Time Zone must be selected when Time Entered")]
        public string? IncidentTimeZone { get; set; }
        public string? ReporterIPAddress { get; set; }
    }
}
