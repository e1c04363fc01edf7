/*
 * Supplies current UTC time; the handler compares occurrence dates against it.
 */
namespace TrafficAccidents.Application.Abstractions.Clock;

public interface IClock
{
    DateTimeOffset UtcNow { get; }
}
