/*
 * Checks that the create-accident handler, given in-memory fakes for persistence, time and
 * validation, reports success and passes exactly one accident to the repository.
 */
using TrafficAccidents.Application.Accidents.Commands.CreateAccident;
using TrafficAccidents.Application.Abstractions.Persistence;
using TrafficAccidents.UnitTests.TestDoubles;
using TrafficAccidents.Application.Abstractions.Clock;

namespace TrafficAccidents.UnitTests.Application;

public class CreateAccidentHandlerTests
{
    [Fact]
    public async Task Handle_Should_Save_Accident()
    {
        var repository = new FakeAccidentRepository();
        var clock = new FakeClock();
        var validator = new FakeCreateAccidentValidator();

        var handler = new CreateAccidentCommandHandler(repository, clock, validator);

        // The timestamp is taken from the fake clock, so the command carries the same fixed
        // instant that the clock given to the handler reports.
        var command = new CreateAccidentCommand(
            clock.UtcNow,
            "Cundinamarca",
            "Mosquera",
            4,
            2,
            0,
            "Prueba");

        var result = await handler.Handle(command, CancellationToken.None);

        Assert.True(result.IsSuccess);
        // Assert.Single fails on zero or on several entries, so a second save of the same command
        // would also fail this test.
        Assert.Single(repository.StoredAccidents);
    }
}
