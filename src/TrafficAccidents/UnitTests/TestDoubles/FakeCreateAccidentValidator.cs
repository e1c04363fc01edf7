/*
 * Implements the FluentValidation validator interface so that every command passes. Each Validate
 * overload returns a new, empty ValidationResult, which counts as valid because it holds no
 * errors.
 */
using FluentValidation;
using FluentValidation.Results;
using TrafficAccidents.Application.Accidents.Commands.CreateAccident;

namespace TrafficAccidents.UnitTests.TestDoubles;

public sealed class FakeCreateAccidentValidator : IValidator<CreateAccidentCommand>
{
    /// <summary>
    /// This inline validator has no rules. It is kept only to produce the descriptor in
    /// CreateDescriptor.
    /// </summary>
    private static readonly InlineValidator<CreateAccidentCommand> _empty = new();

    public ValidationResult Validate(CreateAccidentCommand instance) => new ValidationResult();
    public Task<ValidationResult> ValidateAsync(CreateAccidentCommand instance, CancellationToken cancellationToken = default)
        => Task.FromResult(new ValidationResult());

    public ValidationResult Validate(IValidationContext context) => new ValidationResult();
    public Task<ValidationResult> ValidateAsync(IValidationContext context, CancellationToken cancellationToken = default)
        => Task.FromResult(new ValidationResult());

    /// <summary>
    /// Support is reported for the exact command type only, so a derived type returns false.
    /// </summary>
    public bool CanValidateInstancesOfType(Type type) => type == typeof(CreateAccidentCommand);

    public IValidatorDescriptor CreateDescriptor() => _empty.CreateDescriptor();
}
