/*
 * Success or failure outcome: Failure leaves IsSuccess false and Value default, Success leaves
 * Error null.
 */
namespace TrafficAccidents.Domain.Common;

public sealed class Result<T>
{
    public bool IsSuccess { get; private init; }
    public T? Value { get; private init; }
    public string? Error { get; private init; }

    public static Result<T> Success(T value) => new() { IsSuccess = true, Value = value };
    public static Result<T> Failure(string error) => new() { Error = error };
}
