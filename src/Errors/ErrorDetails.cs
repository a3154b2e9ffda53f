/*
 * Problem-details body that pairs a fixed explanatory Detail text with the list of result errors.
 */
using FluentResults;
using Microsoft.AspNetCore.Mvc;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Errors;

public class ErrorDetails : ProblemDetails
{
    public ErrorDetails(IEnumerable<IError> errors)
    {
        Detail = "Code execution resulted in errors. See errors for more details.";
        // Errors is typed object[], so System.Text.Json writes each element by its runtime type,
        // including subclass fields such as trainingId.
        var aErrors = errors.ToArray();
        Errors = aErrors;
    }

    [JsonPropertyName("errors")]
    public object[] Errors { get; }
}
