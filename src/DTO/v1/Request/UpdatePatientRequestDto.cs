/*
 * Patient update body with two optional text fields and a free-form dictionary; when read by
 * System.Text.Json, the dictionary's object values arrive as JsonElement.
 */
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Request;

public sealed record UpdatePatientRequestDto
{
    [JsonPropertyName("goalOfPhysiotherapy")]
    public string? GoalOfPhysiotherapy { get; set; }

    [JsonPropertyName("description")]
    public string? Description { get; set; }

    [JsonPropertyName("additionalData")]
    public Dictionary<string, object>? AdditionalData { get; set; }
}
