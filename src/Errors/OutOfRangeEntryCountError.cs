/*
 * Failure result reporting a rejected entry count together with the permitted range.
 */
using FluentResults;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Errors;

public sealed class OutOfRangeEntryCountError : Error
{
    private static readonly string Msg = ErrorHelper.MessageFromClassName<OutOfRangeEntryCountError>();

    public OutOfRangeEntryCountError(int count)
    {
        Count = count;
        Message = Msg;
    }

    [JsonPropertyName("count")]
    public int Count { get; }

    /// <summary>
    /// The bounds are fixed at 1 and 20 and serialized with the count, so a count of 25 reports
    /// count 25 against the range 1–20.
    /// </summary>
    [JsonPropertyName("minCount")]
    public int MinCount => 1;

    [JsonPropertyName("maxCount")]
    public int MaxCount => 20;
}
