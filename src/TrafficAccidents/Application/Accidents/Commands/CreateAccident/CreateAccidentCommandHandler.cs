/*
 * Registers an accident: validates the command, rejects future dates, builds the domain entity,
 * persists it and returns its new id. Validation and date failures come back as a failed Result
 * rather than as exceptions.
 */
using FluentValidation;
using TrafficAccidents.Application.Abstractions.Clock;
using TrafficAccidents.Application.Abstractions.Persistence;
using TrafficAccidents.Domain.Accidents;
using TrafficAccidents.Domain.Common;

namespace TrafficAccidents.Application.Accidents.Commands.CreateAccident;

public sealed class CreateAccidentCommandHandler(IAccidentRepository repository, IClock clock, IValidator<CreateAccidentCommand> validator)
{
    public async Task<Result<Guid>> Handle(CreateAccidentCommand command, CancellationToken ct)
    {
        var validation = await validator.ValidateAsync(command, ct);
        if (!validation.IsValid)
            return Result<Guid>.Failure(validation.ToString());

        // Any instant later than the clock's now fails; an instant equal to now passes.
        if (command.OccurredAt > clock.UtcNow)
            return Result<Guid>.Failure("An accident cannot be registered before it happens.");

        var accident = Accident.Create(
            command.OccurredAt,
            Department.From(command.Department),
            City.From(command.City),
            (AccidentType)command.AccidentType,
            command.Vehicles,
            command.Deaths,
            command.Description);

        // The id is returned only after the awaited write finishes without throwing.
        await repository.AddAsync(accident, ct);
        return Result<Guid>.Success(accident.Id);
    }
}
