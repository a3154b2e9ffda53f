/*
 * Failure result for a failed update that carries the captured standard output and standard error
 * text.
 */
using FluentResults;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Errors;

public sealed class UpdateErrorOccuredError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<UpdateErrorOccuredError>();

    /// <summary>
    /// The message is "Update error occured", because only the final "Error" is removed from the
    /// class name.
    /// </summary>
    public UpdateErrorOccuredError(string stdOut, string stdErr)
    {
        Message = Msg;
        StdOut = stdOut;
        StdErr = stdErr;
    }

    [JsonPropertyName("stdOut")]
    public string StdOut { get; }

    [JsonPropertyName("stdErr")]
    public string StdErr { get; }
}
