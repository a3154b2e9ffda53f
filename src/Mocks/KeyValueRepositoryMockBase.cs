/*
 * Serves as the in-memory key-value repository behind the mocks, backed by a ConcurrentDictionary.
 * Subclasses supply the value that Get returns for keys that have no entry.
 */
using System;
using System.Collections.Concurrent;

namespace WelreNo.CyleZo.API.Mocks;

internal abstract class KeyValueRepositoryMockBase<TKey, TValue> : IKeyValueRepository<TKey, TValue> {
    protected readonly ConcurrentDictionary<TKey, TValue> Repository = new();
    protected abstract TValue DefaultValue { get; }

    public virtual TValue Get(TKey key)
        => Repository.TryGetValue(key, out TValue? value)
            ? value
            : DefaultValue;

    /// <summary>
    /// A null value throws before anything is stored. The created flag starts true and is cleared
    /// only when the update factory runs, meaning the key already existed.
    /// </summary>
    public IValueRepositoryUpdateResult<TValue> Update(TKey key, TValue value) {
        if(value == null) throw new ArgumentNullException(nameof(value));

        bool created = true;

        Repository.AddOrUpdate(key, value, (_, _) => {
            created = false;
            return value;
        });

        return new UpdateResult(created, value);
    }

    /// <summary>
    /// Removing a key that is not present does nothing.
    /// </summary>
    public void Delete(TKey key) {
        Repository.TryRemove(key, out _);
    }

    protected sealed record UpdateResult(bool Created, TValue Value) : IValueRepositoryUpdateResult<TValue>;
}
