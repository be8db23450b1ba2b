/*
 * File payload with name, target folder and raw bytes.
 */
namespace TalnoZa.Shared.Models
{
    public class UploadedFile
    {
        public string? FileName { get; set; }
        public string? FolderName { get; set; }
        public byte[]? FileContent { get; set; }
    }
}
