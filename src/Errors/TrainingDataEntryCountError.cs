/*
 * Defines a FluentResults error type with no message of its own.
 */
using FluentResults;

namespace WelreNo.CyleZo.API.Errors;

public sealed class TrainingDataEntryCountError : Error
{
    public TrainingDataEntryCountError()
    {
    }
}
