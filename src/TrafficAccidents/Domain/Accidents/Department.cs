/*
 * Department value object built by From, which throws on null or whitespace and stores the trimmed
 * name; records compare by Value.
 */
using TrafficAccidents.Domain.Common;

namespace TrafficAccidents.Domain.Accidents;

public sealed record Department
{
    private Department(string value) => Value = value;

    public string Value { get; }

    public static Department From(string name) =>
        string.IsNullOrWhiteSpace(name) ? throw new DomainException("Department is required.") : new Department(name.Trim());
}
