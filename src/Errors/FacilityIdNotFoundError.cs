/*
 * Failure result for an unknown facility Guid, serialized as facilityId, with the message
 * "Facility id not found".
 */
using FluentResults;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Errors;

public sealed class FacilityIdNotFoundError : Error
{
    /// <summary>
    /// Computed once for the type rather than on every construction.
    /// </summary>
    private static readonly string Msg = ErrorHelper.MessageFromClassName<FacilityIdNotFoundError>();

    public FacilityIdNotFoundError(Guid facilityId)
    {
        Message = Msg;
        FacilityId = facilityId;
    }
    [JsonPropertyName("facilityId")]
    public Guid FacilityId { get; }
}
