/*
 * Bulletin board entry model with required title, start date, frequency, keywords, primary region
 * and primary persona, validated through DataAnnotations. Every other field has no validation
 * attribute, including the extra persona and region slots, the activity flags and both file name
 * fields. ExpressiveAnnotations is imported, but no conditional rule is declared here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ExpressiveAnnotations.Attributes;

namespace TalnoZa.Shared.Models
{
    public class BulletinBoard
    {
        public int BulletinBoardId { get; set; }
        [Required(ErrorMessage = "Title must be provided")]
        public string? BulletinBoardTitle { get; set; }
        /// <summary>
        /// Required on a non-nullable DateTime; the only date on this model with an attribute.
        /// </summary>
        [Required(ErrorMessage = "Date must be provided")]
        public DateTime BulletinStartDate { get; set; }
        /// <summary>
        /// No rule ties the end date to BulletinStartDate, so an end before the start passes
        /// validation.
        /// </summary>
        public DateTime BulletinEndDate { get; set; }
        [Required(ErrorMessage = "Frequency must be provided")]
        public string? BulletinBoardFrequency { get; set; }
        [Required(ErrorMessage = "Keywords must be provided")]
        public string? BulletinBoardKeywords { get; set; }
        [Required(ErrorMessage = "Region must be provided")]
        public string? BulletinBoardRegion { get; set; }
        public string? BulletinBoardSearch { get; set; }
        /// <summary>
        /// Only the first persona is required; BulletinBoardPersona1 through 4 are optional extra
        /// slots.
        /// </summary>
        [Required(ErrorMessage = "User Type must be provided")]
        public string? BulletinBoardPersona { get; set; }
        public string? BulletinBoardFileName { get; set; }
        public string? BulletinBoardUpdatedFileName { get; set; }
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
        public string? BulletinBoardPersona1 { get; set; }
        public string? BulletinBoardPersona2 { get; set; }
        public string? BulletinBoardPersona3 { get; set; }
        public string? BulletinBoardPersona4 { get; set; }
        /// <summary>
        /// Like the persona slots, these numbered regions are optional and only BulletinBoardRegion
        /// is checked.
        /// </summary>
        public string? BulletinBoardRegion1 { get; set; }
        public string? BulletinBoardRegion2 { get; set; }
        public string? BulletinBoardRegion3 { get; set; }
        public string? BulletinBoardRegion4 { get; set; }
        public string? BulletinType { get; set; }
        /// <summary>
        /// Plain flag with no validation; nothing here reads it.
        /// </summary>
        public bool TestBulletin { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime BulletinDeleteDate { get; set; }
        public string? UploadedBy { get; set; }
    }
}
