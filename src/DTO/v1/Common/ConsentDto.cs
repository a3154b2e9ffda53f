/*
 * Holds a user's two consent answers, for the privacy policy and the terms of use, as booleans;
 * both must be set whenever the record is constructed.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Common;

public sealed record ConsentDto
{
    [JsonPropertyName("privacyPolicy")]
    [Required]
    public required bool PrivacyPolicy { get; init; }

    [JsonPropertyName("termsOfUse")]
    [Required]
    public required bool TermsOfUse { get; init; }
}
