/*
 * Mail payload with recipients, subject, body and one attachment. Property names are lowercase,
 * and the attachment content is a string.
 */
namespace TalnoZa.Shared.Models
{
    public class Message
    {
        public string? attachmentName { get; set; }
        public string? attachmentContent { get; set; }
        public string? mailTo { get; set; }
        public string? mailToBCC { get; set; }
        public string? mailToCC { get; set; }
        public string? messageBody { get; set; }
        public string? subject { get; set; }
    }
}
