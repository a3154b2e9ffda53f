/*
 * Applies a ValidationFailureMessage to a FluentValidation rule and returns the builder for
 * chaining. The message and the error code are each set only when non-null, so the rule keeps its
 * default for whichever is missing.
 */
using WelreNo.CyleZo.API.Validation;
using FluentValidation;

namespace WelreNo.CyleZo.API.Extensions;

public static class IRuleBuilderExtensions
{
    public static IRuleBuilderOptions<T, TProperty> WithFailureMessage<T, TProperty>(this IRuleBuilderOptions<T, TProperty> builder, ValidationFailureMessage failureMessage)
    {
        if (failureMessage is null)
            throw new ArgumentNullException(nameof(failureMessage));

        if (failureMessage.Message is not null)
            builder.WithMessage(failureMessage.Message);

        if (failureMessage.Code is not null)
            builder.WithErrorCode(failureMessage.Code);

        return builder;
    }
}
