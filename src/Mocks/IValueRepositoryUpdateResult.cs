/*
 * Update outcome: the resulting value and whether the entry was newly created.
 */
namespace WelreNo.CyleZo.API.Mocks
{
    public interface IValueRepositoryUpdateResult<out TValue>
    {
        bool Created { get; }
        TValue Value { get; }
    }
}
