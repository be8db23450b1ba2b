/*
 * Comment row attached to a bulletin through BulletinId, recording analyst name and creation time.
 */
namespace TalnoZa.Shared.Models
{
    public class BulletinComment
    {
        public int BulletinCommentId { get; set; }
        public string? CommentTxt { get; set; }
        public DateTimeOffset Created { get; set; }
        public string? AnalystName { get; set; }
        public int BulletinId { get; set; }
    }
}
