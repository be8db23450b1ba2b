/*
 * Broadcast message form with required region, user type, body and subject, validated through
 * DataAnnotations Required attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace TalnoZa.Shared.Models
{
    public class Email
    {
        [Required(ErrorMessage = "Region must be provided")]
        public string? MsgRegion { get; set; }
        [Required(ErrorMessage = "User Type must be provided")]
        public string? MsgUserType { get; set; }
        [Required(ErrorMessage = "Message Body must be provided")]
        public string? MsgBody { get; set; }
        [Required(ErrorMessage = "Message Subject must be provided")]
        public string? MsgSubject { get; set; }
        /// <summary>
        /// Unvalidated flag; false unless set.
        /// </summary>
        public bool TestMessage { get; set; }
    }
}
