// Validates a model read from JSON the way the library's callers do:
// dotnet run --project example -- <Model> <file.json>
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using TalnoZa.Shared.Models;

var modelType = args.Length == 2 ? typeof(User).Assembly.GetType("TalnoZa.Shared.Models." + args[0]) : null;
if (modelType == null)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <Model> <file.json>");
    return 1;
}

var model = JsonSerializer.Deserialize(File.ReadAllText(args[1]), modelType)!;
var results = new List<ValidationResult>();
if (Validator.TryValidateObject(model, new ValidationContext(model), results, true))
{
    Console.WriteLine("valid");
}

foreach (var result in results)
{
    Console.WriteLine($"{string.Join(", ", result.MemberNames)}: {result.ErrorMessage}");
}

return 0;
