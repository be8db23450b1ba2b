/*
 * State lookup entry pairing a string key with its name.
 */
namespace TalnoZa.Shared.Models
{
    public class State
    {
        public string? StateId { get; set; }
        public string? Name { get; set; }
    }
}
