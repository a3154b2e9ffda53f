/*
 * Generic page wrapper for API payloads: a content list plus optional paging metadata, each
 * exposed through an init-only property over a readonly field and given a camelCase JSON name. The
 * metadata is nullable, so an absent value stays null, while Content starts as an empty list.
 */
using System.Text.Json.Serialization;
using WelreNo.CyleZo.API.DTO.v1.Common;

namespace WelreNo.CyleZo.API.DTO.v1;

public sealed record PagedPayloadDto<T>
{
    private readonly int? _totalPages;
    private readonly long? _totalElements;
    private readonly bool? _first;
    private readonly bool? _last;
    private readonly PageableDto? _pageable;
    /// <summary>
    /// Initialised here so that a page built or deserialized without "content" yields an empty list
    /// rather than null.
    /// </summary>
    private readonly List<T> _content = new();

    public PagedPayloadDto()
    {
    }

    /// <summary>
    /// Shallow copy: Content is assigned by reference, so the copy and the original share one list,
    /// and an item added through either shows in both.
    /// </summary>
    public PagedPayloadDto(PagedPayloadDto<T> other)
    {
        TotalPages    = other.TotalPages;
        TotalElements = other.TotalElements;
        First         = other.First;
        Last          = other.Last;
        Pageable      = other.Pageable;
        Content       = other.Content;
    }

    /// <summary>
    ///     Количество страниц
    /// </summary>
    [JsonPropertyName("totalPages")]
    public int? TotalPages
    {
        get => _totalPages;
        init => _totalPages = value;
    }

    /// <summary>
    ///     Количество элементов
    /// </summary>
    [JsonPropertyName("totalElements")]
    public long? TotalElements
    {
        get => _totalElements;
        init => _totalElements = value;
    }

    /// <summary>
    ///     Признак первой страницы
    /// </summary>
    [JsonPropertyName("first")]
    public bool? First
    {
        get => _first;
        init => _first = value;
    }

    /// <summary>
    ///     Признак последней страницы
    /// </summary>
    [JsonPropertyName("last")]
    public bool? Last
    {
        get => _last;
        init => _last = value;
    }

    [JsonPropertyName("pageable")]
    public PageableDto? Pageable
    {
        get => _pageable;
        init => _pageable = value;
    }

    [JsonPropertyName("content")]
    public List<T> Content
    {
        get => _content;
        init => _content = value;
    }
}
