/*
 * City value object: From rejects null or whitespace and trims, so " Mosquera " becomes
 * "Mosquera".
 */
using TrafficAccidents.Domain.Common;

namespace TrafficAccidents.Domain.Accidents;

public sealed record City
{
    private City(string value) => Value = value;

    public string Value { get; }

    public static City From(string name) =>
        string.IsNullOrWhiteSpace(name) ? throw new DomainException("City is required.") : new City(name.Trim());
}
