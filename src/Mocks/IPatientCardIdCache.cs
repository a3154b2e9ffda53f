/*
 * Async map from a patient card Guid to a user profile Guid, where a lookup returns a nullable
 * Guid. Each method has an overload that takes a cancellation token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Mocks
{
    public interface IPatientCardIdCache
    {
        Task AddAsync(Guid patientCardId, Guid userProfileId);
        Task AddAsync(Guid patientCardId, Guid userProfileId, CancellationToken token);

        Task<Guid?> ToUserProfileIdAsync(Guid id);
        Task<Guid?> ToUserProfileIdAsync(Guid id, CancellationToken token);
    }
}
