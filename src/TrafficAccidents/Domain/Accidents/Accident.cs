/*
 * Immutable accident record whose only entry point is Create, which enforces at least one vehicle
 * and non-negative deaths by throwing DomainException.
 */
using TrafficAccidents.Domain.Common;

namespace TrafficAccidents.Domain.Accidents;

public sealed class Accident
{
    private Accident(DateTimeOffset occurredAt, Department department, City city, AccidentType accidentType, int vehicles, int deaths, string? description)
    {
        OccurredAt = occurredAt;
        Department = department;
        City = city;
        AccidentType = accidentType;
        Vehicles = vehicles;
        Deaths = deaths;
        Description = description;
    }

    /// <summary>
    /// A fresh id is drawn each time an instance is built, so every Create call yields a distinct
    /// id that the handler returns.
    /// </summary>
    public Guid Id { get; } = Guid.NewGuid();
    public DateTimeOffset OccurredAt { get; }
    public Department Department { get; }
    public City City { get; }
    public AccidentType AccidentType { get; }
    public int Vehicles { get; }
    public int Deaths { get; }
    public string? Description { get; }

    public static Accident Create(DateTimeOffset occurredAt, Department department, City city, AccidentType accidentType, int vehicles, int deaths, string? description = null)
    {
        // These checks repeat the validator's rules so the entity stays valid even when built
        // without it; vehicles 0 throws here.
        if (vehicles < 1)
            throw new DomainException("An accident involves at least one vehicle.");
        if (deaths < 0)
            throw new DomainException("Deaths cannot be negative.");

        return new Accident(occurredAt, department, city, accidentType, vehicles, deaths, description);
    }
}
