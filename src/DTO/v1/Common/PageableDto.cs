/*
 * Optional page number and page size for paged results; either stays null when omitted.
 */
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Common;

public sealed record PageableDto
{
    [JsonPropertyName("pageNumber")]
    public int? PageNumber { get; init; }

    [JsonPropertyName("pageSize")]
    public int? PageSize { get; init; }
}
