/*
 * Replaces persistence by appending each added accident to a public list, so tests can count or
 * inspect what was saved.
 */
using TrafficAccidents.Application.Abstractions.Persistence;
using TrafficAccidents.Domain.Accidents;

public class FakeAccidentRepository : IAccidentRepository
{
    public List<Accident> StoredAccidents { get; } = new();

    public Task AddAsync(Accident accident, CancellationToken ct)
    {
        StoredAccidents.Add(accident);
        return Task.CompletedTask;
    }
}
