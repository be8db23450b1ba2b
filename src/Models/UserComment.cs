/*
 * Analyst comment row linked to a user profile through UserId.
 */
namespace TalnoZa.Shared.Models
{
    public class UserComment
    {
        public int UserCommentId { get; set; }
        public string? CommentTxt { get; set; }
        public DateTimeOffset Created { get; set; }
        public string? AnalystName { get; set; }
        public int UserId { get; set; }
    }
}
