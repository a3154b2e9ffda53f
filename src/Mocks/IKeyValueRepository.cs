/*
 * Key-value store whose Update returns the value together with a Created flag.
 */
namespace WelreNo.CyleZo.API.Mocks
{
    public interface IKeyValueRepository<in TKey, TValue>
    {
        TValue? Get(TKey key);

        IValueRepositoryUpdateResult<TValue> Update(TKey key, TValue value);

        void Delete(TKey key);
    }
}
