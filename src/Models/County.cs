/*
 * County lookup entry pairing a name with its region.
 */
namespace TalnoZa.Shared.Models
{
    public class County
    {
        public int CountyId { get; set; }
        public string? Name { get; set; }
        public string? Region { get; set; }
    }
}
