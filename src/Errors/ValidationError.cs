/*
 * Wraps a FluentValidation failure as a result error.
 */
using FluentResults;
using FluentValidation.Results;

namespace WelreNo.CyleZo.API.Errors;

internal sealed class ValidationError : Error
{
    public ValidationError(ValidationFailure error)
    {
        // The message comes from the failure itself rather than from the class name.
        Message = error.ErrorMessage;
        Failure = error;
    }

    public ValidationFailure Failure { get; }
}
