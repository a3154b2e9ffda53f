using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Answer of GET /facilities/statistics/{facilityId}. GetFacilityNameV0Handler reads only the facility name from it.
/// </summary>
public class FacilityStatisticsDTO
{
    [JsonPropertyName("name")]
    public string? Name { get; set; }
}
