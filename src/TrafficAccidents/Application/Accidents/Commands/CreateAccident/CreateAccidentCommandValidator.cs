/*
 * Rules checked before the domain is touched; a failure's messages become the handler's error
 * text. AccidentType must be a defined enum value, e.g. 0 to 5.
 */
using FluentValidation;
using TrafficAccidents.Domain.Accidents;

namespace TrafficAccidents.Application.Accidents.Commands.CreateAccident;

public sealed class CreateAccidentCommandValidator : AbstractValidator<CreateAccidentCommand>
{
    public CreateAccidentCommandValidator()
    {
        RuleFor(c => c.Department).NotEmpty();
        RuleFor(c => c.City).NotEmpty();
        RuleFor(c => c.AccidentType).Must(t => Enum.IsDefined((AccidentType)t));
        RuleFor(c => c.Vehicles).GreaterThan(0);
        RuleFor(c => c.Deaths).GreaterThanOrEqualTo(0);
    }
}
