using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Answer of GET /info/git. The v1 InfoController sets BuildVersion; the v0 action takes the old API's answer as sent.
/// </summary>
public class GitInfo
{
    [JsonPropertyName("buildVersion")]
    public string? BuildVersion { get; set; }
}
