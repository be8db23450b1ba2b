/*
 * Record of one bulletin send: target personas and regions, subject, body, recipient list and send
 * time. It has no validation beyond the key.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TalnoZa.Shared.Models
{
    public class BulletinLog
    {
        /// <summary>
        /// Key marks LogId as the entity key for frameworks that read DataAnnotations.
        /// </summary>
        [Key]
        public int LogId { get; set; }
        /// <summary>
        /// Nullable, so a log row can exist without a linked board entry.
        /// </summary>
        public int? BulletinBoardId { get; set; }
        public string? BulletinBoardPersona { get; set; }
        public string? BulletinBoardPersona1 { get; set; }
        public string? BulletinBoardPersona2 { get; set; }
        public string? BulletinBoardPersona3 { get; set; }
        public string? BulletinBoardPersona4 { get; set; }
        public string? BulletinBoardRegion { get; set; }
        public string? BulletinBoardRegion1 { get; set; }
        public string? BulletinBoardRegion2 { get; set; }
        public string? BulletinBoardRegion3 { get; set; }
        public string? BulletinBoardRegion4 { get; set; }
        public string? BulletinSubject { get; set; }
        public string? BulletinBody { get; set; }
        public string? ToAddresses { get; set; }
        /// <summary>
        /// Nullable send time, left null when unset.
        /// </summary>
        public DateTime? BulletinSentDate { get; set; }
    }
}
