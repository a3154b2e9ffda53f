/*
 * The reverse of IPatientCardIdCache: maps a user profile Guid to its patient card Guid,
 * asynchronously, with cancellation token overloads.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Mocks
{
    public interface IUserProfileIdCache
    {
        Task AddAsync(Guid userProfileId, Guid patientCardId);
        Task AddAsync(Guid userProfileId, Guid patientCardId, CancellationToken token);

        Task<Guid?> ToPatientCardIdAsync(Guid id);
        Task<Guid?> ToPatientCardIdAsync(Guid id, CancellationToken token);
    }
}
