/*
 * Request body holding a list of ids, bound to the JSON property "ids".
 */
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response
{
    public sealed record TrainingDataEntryRequestDto
    {
        [JsonPropertyName("ids")]
        required public string[] Ids { get; set; }
    }
}
