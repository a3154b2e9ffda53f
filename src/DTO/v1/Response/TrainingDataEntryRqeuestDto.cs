using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response
{
    public sealed record TrainingDataEntryRqeuestDto
    {
        [JsonPropertyName("ids")]
        required public string[] Ids { get; set; }
    }
}
