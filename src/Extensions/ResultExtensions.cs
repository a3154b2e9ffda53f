using System.Diagnostics.CodeAnalysis;
using WelreNo.CyleZo.API.ActionResults;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Validation;
using FluentResults;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Extensions;

/// <summary>
/// Contains validation methods for the <see cref="ResultBase"/> class.
/// <para>
/// Each validation method creates a action result for the <see cref="Result"/> object type,
/// which can be returned by the ASP NET endpoint.
/// </para>
/// </summary>
public static class ResultExtensions
{
    /// <summary>
    /// Contains details about the validation error.
    /// </summary>
    private const string DetailsFooter = "See errors for more details.";

    /// <summary>
    /// Indicates a validation error and creates an action result from the <paramref name="result"/> object.
    /// </summary>
    /// <param name="result">Result which contains validation errors.</param>
    /// <param name="objectResult"></param>
    /// <returns>Validation error exists.</returns>
    public static bool HasValidationError(
        this ResultBase result,
        [NotNullWhen(true)] out UnprocessableEntityObjectResult? objectResult
    )
    {
        // Check validation error
        if (result.IsFailed && result.HasError<ValidationError>())
        {
            // Failures whose names share a last segment, like "A.Name" and "B.Name", merge into
            // one "Name" entry.
            var errors = result.Errors.OfType<ValidationError>()
                .GroupBy(
                    x =>
                    {
                        return GetPropertyName(x.Failure.PropertyName);
                    }
                )
                .ToDictionary(
                    x => x.Key ?? string.Empty,
                    x => x.Select(y => new ValidationProblemInfo(y.Failure))
                );

            // Returns 422 with errors keyed by the last segment of each property name.
            objectResult = new UnprocessableEntityObjectResult(
                new ApiValidationProblemDetails(
                    errors
                )
            );

            return true;
        }

        objectResult = null;

        return false;
    }

    /// <summary>
    /// Transforms result to the <see cref="BadRequestObjectResult"/> object type.
    /// </summary>
    /// <param name="result">Failed result object.</param>
    /// <returns></returns>
    public static BadRequestObjectResult ToBadRequest(this Result result)
    {
        // Every To* method builds a problem-details body from all errors, regardless of whether
        // the result actually failed.
        return new BadRequestObjectResult(new ErrorDetails(result.Errors)
        {
            Type = "https://datatracker.ietf.org/doc/html/rfc7231#section-6.5.1",
            Title = "Bad request",
            Status = StatusCodes.Status400BadRequest,
            Detail = $"Invalid request.{DetailsFooter}"
        });
    }

    /// <inheritdoc cref="ToBadRequest(Result)"/>
    public static BadRequestObjectResult ToBadRequest<T>(this Result<T> result)
    {
        // The generic overloads drop the value and keep only the errors, then reuse the
        // non-generic mapping.
        return result.ToResult().ToBadRequest();
    }

    /// <summary>
    /// Transforms result to the <see cref="UnauthorizedObjectResult"/> object type.
    /// </summary>
    /// <param name="result">Failed result object.</param>
    /// <returns></returns>
    public static UnauthorizedObjectResult ToUnauthorized(this Result result)
    {
        return new UnauthorizedObjectResult(new ErrorDetails(result.Errors)
        {
            Type = "https://datatracker.ietf.org/doc/html/rfc7235#section-3.1",
            Title = "Unauthorized",
            Status = StatusCodes.Status401Unauthorized,
            Detail = $"User unauthorized.{DetailsFooter}"
        });
    }

    /// <inheritdoc cref="ToUnauthorized(Result)"/>
    public static UnauthorizedObjectResult ToUnauthorized<T>(this Result<T> result)
    {
        return result.ToResult().ToUnauthorized();
    }

    /// <summary>
    /// Transforms result to the <see cref="ForbiddenObjectResult"/> object type.
    /// </summary>
    /// <param name="result">Failed result object.</param>
    /// <returns></returns>
    public static ForbiddenObjectResult ToForbidden(this Result result)
    {
        return new ForbiddenObjectResult(new ErrorDetails(result.Errors)
        {
            Type = "https://datatracker.ietf.org/doc/html/rfc7231#section-6.5.3",
            Title = "Forbidden",
            Status = StatusCodes.Status403Forbidden,
            Detail = $"Access is forbidden.{DetailsFooter}"
        });
    }

    /// <inheritdoc cref="ToForbidden(Result)"/>
    public static ForbiddenObjectResult ToForbidden<T>(this Result<T> result)
    {
        return result.ToResult().ToForbidden();
    }

    /// <summary>
    /// Transforms result to the <see cref="NotFoundObjectResult"/> object type.
    /// </summary>
    /// <param name="result">Failed result object.</param>
    /// <returns></returns>
    public static NotFoundObjectResult ToNotFound(this Result result)
    {
        return new NotFoundObjectResult(new ErrorDetails(result.Errors)
        {
            Type = "https://datatracker.ietf.org/doc/html/rfc7231#section-6.5.4",
            Title = "Not found",
            Status = StatusCodes.Status404NotFound,
            Detail = $"Resource not found.{DetailsFooter}"
        });
    }

    /// <inheritdoc cref="ToNotFound(Result)"/>
    public static NotFoundObjectResult ToNotFound<T>(this Result<T> result)
    {
        return result.ToResult().ToNotFound();
    }

    /// <summary>
    /// Transforms result to the <see cref="InternalServerErrorObjectResult"/> object type.
    /// </summary>
    /// <param name="result">Failed result object.</param>
    /// <returns></returns>
    public static InternalServerErrorObjectResult ToInternalServerError(this Result result)
    {
        // Detail text is followed directly by DetailsFooter without a space, for example
        // "...request.See errors for more details."
        return new InternalServerErrorObjectResult(new ErrorDetails(result.Errors)
        {
            Type = "https://datatracker.ietf.org/doc/html/rfc7231#section-6.6.1",
            Title = "Internal server error",
            Status = StatusCodes.Status500InternalServerError,
            Detail = $"Server encountered error when processing this request.{DetailsFooter}"
        });
    }

    /// <inheritdoc cref="ToInternalServerError(Result)"/>
    public static InternalServerErrorObjectResult ToInternalServerError<T>(this Result<T> result)
    {
        return result.ToResult().ToInternalServerError();
    }

    /// <summary>
    /// Transforms result to the <see cref="InternalServerErrorObjectResult"/> object type,
    /// which indicates an unknown error, e.g. encoding reason.
    /// </summary>
    /// <param name="result">Failed result object.</param>
    /// <returns></returns>
    public static InternalServerErrorObjectResult ToUnknownError(this Result result)
    {
        // Shares status 500 with ToInternalServerError; only Title and Detail differ, letting
        // clients tell unexpected failures apart.
        return new InternalServerErrorObjectResult(new ErrorDetails(result.Errors)
        {
            Type = "https://datatracker.ietf.org/doc/html/rfc7231#section-6.6.1",
            Title = "Unexpected internal server error",
            Status = StatusCodes.Status500InternalServerError,
            Detail = $"Server encountered unexpected error when processing this request.{DetailsFooter}"
        });
    }

    /// <inheritdoc cref="ToUnknownError(Result)"/>
    public static InternalServerErrorObjectResult ToUnknownError<T>(this Result<T> result)
    {
        return result.ToResult().ToUnknownError();
    }

    /// <summary>
    /// Converts column name from <paramref name="fullname"/>.
    /// </summary>
    /// <param name="fullname">
    /// Full name which consists of <i>[object].[column]</i> property.
    /// </param>
    /// <returns></returns>
    internal static string GetPropertyName(string fullname)
    {
        // The last dot wins, so "Order.Items[0].Name" gives "Name" and index paths collapse
        // together.
        int index = fullname.LastIndexOf('.');

        // A name with no dot is returned unchanged.
        if (index == -1)
        {
            // No meaning found
            return fullname;
        }

        // A name ending in a dot gives an empty string.
        return fullname.Substring(index + 1);
    }
}
