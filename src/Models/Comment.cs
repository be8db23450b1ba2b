/*
 * Analyst comment row linked to a request-for-information record through RFIId.
 */
namespace TalnoZa.Shared.Models
{
    public class Comment
    {
        public int CommentId { get; set; }
        public string? CommentTxt { get; set; }
        public DateTimeOffset Created { get; set; }
        public string? AnalystName { get; set; }
        public int RFIId { get; set; }
    }
}
