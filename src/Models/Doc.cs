/*
 * Document record linked to its owner through the ParentObjectId and ParentObjectType pair, so one
 * table serves records of any type.
 */
namespace TalnoZa.Shared.Models
{
    public class Doc
    {
        public int DocId { get; set; }
        public string? DocName { get; set; }
        public string? DocTitle { get; set; }
        public string? DocType { get; set; }
        public int ParentObjectId { get; set; }
        public string? ParentObjectType { get; set; }
        public DateTimeOffset Created { get; set; }
    }
}
