/*
 * Builds paged response DTOs. ToPagedPayloadAsync runs an EF Core query for one page, optionally
 * counting all rows first, and hands the rows and paging flags to ToPagedPayload. Select then maps
 * a payload's content to another type while keeping its paging data.
 */
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Common;
using Microsoft.EntityFrameworkCore;

namespace WelreNo.CyleZo.API.Extensions;

public static class PageableExtensions
{
    public static PagedPayloadDto<T> ToPagedPayload<T>(this IEnumerable<T> content, PageableDto pageable, int? totalElements, int? totalPages, bool first, bool last)
        => new()
        {
            First = first,
            Last = last,
            Pageable = pageable,
            TotalElements = totalElements,
            TotalPages = totalPages,
            Content = content.ToList()
        };

    public static async Task<PagedPayloadDto<T>> ToPagedPayloadAsync<T>(this IQueryable<T> queryable,
        PageableDto pageable, CancellationToken cancellationToken = default, bool detailed = true)
    {
        // Pages are zero-based, and with no page number or size given, the first 1000 rows are
        // returned.
        var pageNumber = pageable.PageNumber ?? 0;
        var pageSize = pageable.PageSize ?? 1000;

        int? totalElements = null;
        int? totalPages = null;
        var last = false;

        if (detailed)
        {
            int TotalElements = await queryable.CountAsync(cancellationToken);
            totalElements = TotalElements;
            // For 25 rows and a page size of 10, (25 - 1) / 10 + 1 gives 3 pages, and any page
            // number of 2 or higher is marked last.
            var temp = totalElements - 1;
            totalPages = temp / pageSize + 1;
            last = pageNumber >= totalPages - 1;
        }

        var result = await queryable
            .Skip(pageNumber * pageSize)
            .Take(pageSize)
            .ToListAsync(cancellationToken);

        // A short page also counts as last, which is the only way Last becomes true when detailed
        // is false and no count is made.
        return result.ToPagedPayload(pageable, totalElements, totalPages, pageNumber == 0, last || result.Count < pageSize);
    }

    public static PagedPayloadDto<TResult> Select<TSource, TResult>(this PagedPayloadDto<TSource> payload,
        Func<TSource, TResult> selector)
    {
        return new PagedPayloadDto<TResult>()
        {
            Content = payload.Content.Select(selector).ToList(),
            First = payload.First,
            Last = payload.Last,
            Pageable = payload.Pageable,
            TotalElements = payload.TotalElements,
            TotalPages = payload.TotalPages
        };
    }
}
