/*
 * Command-line entry: parses six or seven arguments into a command, runs the handler writing to
 * accidents.jsonl, and exits 0 on success, 1 on a rejected command, 2 on too few arguments.
 */
using TrafficAccidents.Application.Accidents.Commands.CreateAccident;
using TrafficAccidents.Infrastructure;

if (args.Length < 6)
{
    Console.Error.WriteLine("Usage: <occurredAt> <department> <city> <accidentType> <vehicles> <deaths> [description]");
    return 2;
}

var handler = new CreateAccidentCommandHandler(
    new JsonFileAccidentRepository("accidents.jsonl"), new SystemClock(), new CreateAccidentCommandValidator());
// A missing seventh argument yields a null description.
var command = new CreateAccidentCommand(
    DateTimeOffset.Parse(args[0]), args[1], args[2], int.Parse(args[3]), int.Parse(args[4]), int.Parse(args[5]), args.ElementAtOrDefault(6));
var result = await handler.Handle(command, CancellationToken.None);

if (!result.IsSuccess)
{
    Console.Error.WriteLine(result.Error);
    return 1;
}

Console.WriteLine($"Accident {result.Value} saved.");
return 0;
