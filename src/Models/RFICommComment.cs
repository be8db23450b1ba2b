/*
 * Communication comment row for a request, linked by RFIId, recording the author's name and
 * AnalystType.
 */
namespace TalnoZa.Shared.Models
{
    public class RFICommComment
    {
        public int RFICommCommentId { get; set; }
        public string? CommentTxt { get; set; }
        public DateTimeOffset Created { get; set; }
        public string? AnalystName { get; set; }
        public string? AnalystType { get; set; }
        public int RFIId { get; set; }
    }
}
