using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary>
/// Response model containing confirmation data for telemedicine
/// </summary>
public sealed record TelemedicineInfoDto
{
    /// <summary>
    /// Whether email address has been confirmed for telemedicine
    /// </summary>
    [JsonPropertyName("confirmed")]
    public bool? Confirmed { get; set; }

    /// <summary>
    /// E-mail address to use for telemedicine
    /// </summary>
    [JsonPropertyName("email")]
    public string? Email { get; set; }
}
