/*
 * Exercises the handler end to end against a temporary file and the real clock.
 */
using TrafficAccidents.Application.Accidents.Commands.CreateAccident;
using TrafficAccidents.Infrastructure;

namespace TrafficAccidents.UnitTests.Application;

public class RegisterAccidentTests
{
    [Fact]
    public async Task Handle_Saves_Valid_Accident_And_Refuses_Invalid_Ones()
    {
        var path = Path.GetTempFileName();
        var handler = new CreateAccidentCommandHandler(
            new JsonFileAccidentRepository(path), new SystemClock(), new CreateAccidentCommandValidator());
        // Type 0 is the first enum member; the occurrence time is now, which is not later than the
        // clock when checked.
        var valid = new CreateAccidentCommand(DateTimeOffset.UtcNow, "Cundinamarca", "Mosquera", 0, 2, 0, null);

        Assert.True((await handler.Handle(valid, CancellationToken.None)).IsSuccess);
        // An empty city is rejected by the validator.
        Assert.False((await handler.Handle(valid with { City = "" }, CancellationToken.None)).IsSuccess);
        // A day ahead is rejected by the future-date check.
        Assert.False((await handler.Handle(valid with { OccurredAt = valid.OccurredAt.AddDays(1) }, CancellationToken.None)).IsSuccess);

        // A single line proves the two rejected commands wrote nothing.
        Assert.Contains("Mosquera", Assert.Single(File.ReadAllLines(path)));
        File.Delete(path);
    }
}
