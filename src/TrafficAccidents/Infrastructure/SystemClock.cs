/*
 * Real clock backing IClock, reading the system UTC time on each access.
 */
using TrafficAccidents.Application.Abstractions.Clock;

namespace TrafficAccidents.Infrastructure;

public sealed class SystemClock : IClock
{
    public DateTimeOffset UtcNow => DateTimeOffset.UtcNow;
}
