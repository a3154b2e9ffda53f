/*
 * Three independent nullable sort flags; nothing in the record keeps sorted and unsorted
 * consistent with each other.
 */
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Common;

public sealed record SortDto
{
    [JsonPropertyName("sorted")]
    public bool? Sorted { get; init; }

    [JsonPropertyName("unsorted")]
    public bool? Unsorted { get; init; }
    
    [JsonPropertyName("empty")]
    public bool? Empty { get; init; }
}
