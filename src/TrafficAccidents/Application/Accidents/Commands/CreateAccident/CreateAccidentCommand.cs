/*
 * Carries raw user input; the accident type is an integer checked against the enum.
 */
namespace TrafficAccidents.Application.Accidents.Commands.CreateAccident;

public sealed record CreateAccidentCommand(DateTimeOffset OccurredAt, string Department, string City, int AccidentType, int Vehicles, int Deaths, string? Description);
