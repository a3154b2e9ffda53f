namespace WelreNo.CyleZo.API.Extensions;

public static class EnumerableExtensions
{
    /// <summary>
    /// Combines the items' hashes in order, null items as 0, so two sequences that are
    /// SequenceEqual hash alike.
    /// </summary>
    public static int SequenceHashCode<T>(this IEnumerable<T> items) =>
        items.Aggregate(0, (hash, item) => unchecked(hash * 31 + (item is null ? 0 : item.GetHashCode())));
}
