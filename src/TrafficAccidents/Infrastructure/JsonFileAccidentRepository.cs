/*
 * Appends each accident as one compact JSON line to the given file, creating the file if absent.
 */
using System.Text.Json;
using TrafficAccidents.Application.Abstractions.Persistence;
using TrafficAccidents.Domain.Accidents;

namespace TrafficAccidents.Infrastructure;

public sealed class JsonFileAccidentRepository(string path) : IAccidentRepository
{
    public Task AddAsync(Accident accident, CancellationToken ct) =>
        File.AppendAllTextAsync(path, JsonSerializer.Serialize(accident) + "\n", ct);
}
