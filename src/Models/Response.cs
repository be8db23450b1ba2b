/*
 * Result carrier with an integer Success code and optional message, set through either
 * constructor.
 */
namespace TalnoZa.Shared.Models
{
    public class Response
    {
        public Response()
        {
        }

        public Response(int success, string message)
        {
            Success = success;
            Message = message;
        }

        public int Success { get; set; }
        public string? Message { get; set; }
    }
}
