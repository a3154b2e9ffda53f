/*
 * Optional left and right thigh lengths; a missing measurement stays null rather than zero, so
 * unmeasured and zero remain distinct.
 */
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Common;

public sealed record PatientPhysicalMeasurementsDto
{
    [JsonPropertyName("leftThighLength")]
    public double? LeftThighLength { get; init; }

    [JsonPropertyName("rightThighLength")]
    public double? RightThighLength { get; init; }
}
