/*
 * Bulletin submission model checked through DataAnnotations Required attributes and
 * ExpressiveAnnotations RequiredIf rules, whose string expressions are evaluated against the other
 * properties of the same instance. BulletinId decides which rules apply: zero means a new
 * submission, and any other value means an update that must carry analyst data. Incident time and
 * time zone are tied together so that either one being filled makes the other required. The
 * activity flags, notice slots and submission fields carry no validation.
 */
using TalnoZa.Shared.CustomValidators;
using System.ComponentModel.DataAnnotations;
using ExpressiveAnnotations.Attributes;

namespace TalnoZa.Shared.Models
{
    public class Bulletin
    {
        /// <summary>
        /// Zero marks a record not yet saved; the RequiredIf rules below switch on this to enforce
        /// update-only requirements.
        /// </summary>
        public int BulletinId { get; set; }
        [Required(ErrorMessage = "Incident Date must be provided")]
        [FutureDateValidator(ErrorMessage = "Incident Date cannot be in future")]
        public DateTime BulletinIncidentDate { get; set; }
        /// <summary>
        /// Time and zone are required as a pair: a non-null, non-empty zone makes the time
        /// required, and the rule on BulletinIncidentTimeZone makes the zone required for a time.
        /// With both empty, both pass.
        /// </summary>
        [RequiredIf("(BulletinIncidentTimeZone != null && BulletinIncidentTimeZone !='')", ErrorMessage = "Incident time must be added when timezone selected")]
        public string? BulletinIncidentTime { get; set; }
        [Required(ErrorMessage = "Incident Location must be provided")]
        public string? BulletinIncidentLocation { get; set; }
        [Required(ErrorMessage = "Incident Description must be provided")]
        public string? BulletinDescription { get; set; }
        public string? BulletinStatus { get; set; }
        /// <summary>
        /// Applies to every update. With BulletinId 12 and no comment, validation fails; with
        /// BulletinId 0 it is skipped.
        /// </summary>
        [RequiredIf("BulletinId != 0", ErrorMessage = "Analyst Comments must be added when updating the record")]
        public string? AnalystComments { get; set; }
        /// <summary>
        /// The condition reads the property it guards, so on an existing record a null or empty
        /// analyst fails and any non-empty name passes.
        /// </summary>
        [RequiredIf("BulletinId != 0 && (AssignedAnalyst == null || AssignedAnalyst =='')", ErrorMessage = "Please assign Analyst before updating the record")]
        public string? AssignedAnalyst { get; set; }
        public int FilesAttached { get; set; }
        [RequiredIf("BulletinIncidentTime != null && BulletinIncidentTime != ''", ErrorMessage = "Time Zone must be selected when Time Entered")]
        public string? BulletinIncidentTimeZone { get; set; }
        [Required(ErrorMessage = "Frequency must be provided")]
        public string? BulletinFrequency { get; set; }
        [Required(ErrorMessage = "Reported Name must be provided")]
        public string? ReporterName { get; set; }
        [Required(ErrorMessage = "Reported Email must be provided")]
        public string? ReporterEmail { get; set; }
        [Required(ErrorMessage = "Reported Phone must be provided")]
        public string? ReporterPhone { get; set; }
        [Required(ErrorMessage = "Notice Region must be provided")]
        public string? BulletinNoticeType { get; set; }
        /// <summary>
        /// The numbered notice slots have no rules; only BulletinNoticeType is required.
        /// </summary>
        public string? BulletinNoticeType1 { get; set; }
        public string? BulletinNoticeType2 { get; set; }
        public string? BulletinNoticeType3 { get; set; }
        public string? BulletinNoticeType4 { get; set; }
        [Required(ErrorMessage = "Incident Title must be provided")]
        public string? BulletinIncidentTitle { get; set; }
        public string? BulletinSearchKeywords { get; set; }
        public bool BulletinAddtoCrimeMap { get; set; }
        /// <summary>
        /// No rule here requires at least one activity flag or ActOtherSpecify, unlike SAR.
        /// </summary>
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
        public string? ActOtherSpecify { get; set; }
        public string? BulletinFileName { get; set; }
        public string? BulletinType { get; set; }
        /// <summary>
        /// Nullable and unvalidated, so a bulletin can exist with no submission date.
        /// </summary>
        public DateTime? SubmittedDate { get; set; }
        public string? SubmittedBy { get; set; }
    }
}
