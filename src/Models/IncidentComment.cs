/*
 * Analyst comment row linked to an incident through IncidentId, with author name and creation
 * time.
 */
namespace TalnoZa.Shared.Models
{
    public class IncidentComment
    {
        public int IncidentCommentId { get; set; }
        public string? CommentTxt { get; set; }
        public DateTimeOffset Created { get; set; }
        public string? AnalystName { get; set; }
        public int IncidentId { get; set; }
    }
}
