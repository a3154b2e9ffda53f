/*
 * Failure result naming a missing configuration package, with the message "Missing configuration
 * package".
 */
using FluentResults;
using Newtonsoft.Json;

namespace WelreNo.CyleZo.API.Errors;

public sealed class MissingConfigurationPackageError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<MissingConfigurationPackageError>();

    public MissingConfigurationPackageError(string package)
    {
        Package = package;
        Message = Msg;
    }

    /// <summary>
    /// This attribute comes from Newtonsoft.Json, so the "package" name is applied when that
    /// library serializes the error.
    /// </summary>
    [JsonProperty("package")]
    public string Package { get; }
}
