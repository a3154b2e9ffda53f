/*
 * Carries raw photo bytes under the JSON key "photo"; System.Text.Json reads and writes byte
 * arrays as Base64 strings.
 */
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

public sealed record UpdatePhotoRequestDto
{
    [JsonPropertyName("photo")]
    public byte[] Photo { get; set; }
}
