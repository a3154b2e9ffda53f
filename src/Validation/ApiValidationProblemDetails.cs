using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Validation;

/// <summary>
/// Problem details of a request that failed validation, with the failures of each field.
/// </summary>
public class ApiValidationProblemDetails : ProblemDetails
{
    public ApiValidationProblemDetails(IDictionary<string, IEnumerable<ValidationProblemInfo>> errors)
    {
        Title = "One or more validation errors occurred.";
        Status = StatusCodes.Status422UnprocessableEntity;
        Errors = errors;
    }

    [JsonPropertyName("errors")]
    public IDictionary<string, IEnumerable<ValidationProblemInfo>> Errors { get; }
}

/// <summary>
/// One validation failure of a field.
/// </summary>
public class ValidationProblemInfo
{
    public ValidationProblemInfo(FluentValidation.Results.ValidationFailure failure)
    {
        Message = failure.ErrorMessage;
        Code = failure.ErrorCode;
    }

    [JsonPropertyName("message")]
    public string Message { get; }

    [JsonPropertyName("code")]
    public string Code { get; }
}
