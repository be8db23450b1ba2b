/*
 * Plain model pairing a numeric agency key with its display name.
 */
namespace TalnoZa.Shared.Models;
using System.ComponentModel.DataAnnotations;

public class Agency
{
    public int AgencyId { get; set; }
    public string Name { get; set; }
}
