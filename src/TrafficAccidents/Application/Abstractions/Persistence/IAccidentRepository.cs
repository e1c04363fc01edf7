/*
 * Stores a newly created accident; the handler awaits it before reporting success.
 */
using TrafficAccidents.Domain.Accidents;

namespace TrafficAccidents.Application.Abstractions.Persistence;

public interface IAccidentRepository
{
    Task AddAsync(Accident accident, CancellationToken ct);
}
