/*
 * Analyst comment row linked to a suspicious activity report through SARId.
 */
namespace TalnoZa.Shared.Models
{
    public class SARComment
    {
        public int SARCommentId { get; set; }
        public string? CommentTxt { get; set; }
        public DateTimeOffset Created { get; set; }
        public string? AnalystName { get; set; }
        public int SARId { get; set; }
    }
}
