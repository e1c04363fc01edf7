/*
 * Supplies a clock whose time is captured once at construction and never changes afterwards.
 */
using TrafficAccidents.Application.Abstractions.Clock;

namespace TrafficAccidents.UnitTests.TestDoubles;

public sealed class FakeClock : IClock
{
    public DateTimeOffset UtcNow { get; }

    public FakeClock()
    {
        UtcNow = DateTimeOffset.UtcNow;
    }
}
