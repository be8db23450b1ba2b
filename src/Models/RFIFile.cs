/*
 * File entry tied to a request through RFIId, with its name and creation time.
 */
using System;

namespace TalnoZa.Shared.Models
{
    public class RFIFile
    {
        public int RFIFileId { get; set; }
        public string? FileName { get; set; }
        public int RFIId { get; set; }
        public DateTimeOffset Created { get; set; }
    }
}
