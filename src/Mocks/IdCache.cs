/*
 * Keeps a two-way link between patient card ids and user profile ids in a distributed cache. Each
 * AddAsync writes two entries, one keyed by each id and holding the other, so a later lookup works
 * from either side. Both interfaces share this one instance and build the same keys, so an id pair
 * added through either interface can be read through both. The overloads without a token forward
 * to the token overloads with the default token.
 */
namespace WelreNo.CyleZo.API.Mocks
{
    using Microsoft.Extensions.Caching.Distributed;
    using WelreNo.CyleZo.API.Extensions;

    internal sealed class IdCache
        : IPatientCardIdCache,
        IUserProfileIdCache
    {
        private const string PatientCardIdKey = "patientCardId";
        private const string UserProfileIdKey = "userProfileId";

        private readonly IDistributedCache _cache;

        public IdCache(IDistributedCache cache)
        {
            _cache = cache;
        }

        Task IPatientCardIdCache.AddAsync(Guid patientCardId, Guid userProfileId) =>
            ((IPatientCardIdCache)this).AddAsync(patientCardId, userProfileId, default);

        Task IUserProfileIdCache.AddAsync(Guid userProfileId, Guid patientCardId) =>
            ((IUserProfileIdCache)this).AddAsync(userProfileId, patientCardId, default);

        /// <summary>
        /// The two writes are awaited one after the other, so if the second one throws, the first
        /// entry stays in the cache on its own.
        /// </summary>
        async Task IPatientCardIdCache.AddAsync(Guid patientCardId, Guid userProfileId, CancellationToken token)
        {
            await _cache.SetGuidAsync(
                GenerateFromPatientCardIdToUserProfileIdCacheKey(patientCardId),
                userProfileId,
                token: token
                );

            await _cache.SetGuidAsync(
                GenerateFromUserProfileIdToPatientCardIdCacheKey(userProfileId),
                patientCardId,
                token: token
                );
        }

        /// <summary>
        /// Same two writes as the patient card overload with the arguments swapped, so both
        /// AddAsync paths leave identical entries.
        /// </summary>
        async Task IUserProfileIdCache.AddAsync(Guid userProfileId, Guid patientCardId, CancellationToken token)
        {
            await _cache.SetGuidAsync(
                            GenerateFromPatientCardIdToUserProfileIdCacheKey(patientCardId),
                            userProfileId,
                            token: token
                            );

            await _cache.SetGuidAsync(
                GenerateFromUserProfileIdToPatientCardIdCacheKey(userProfileId),
                patientCardId,
                token: token
                );
        }

        Task<Guid?> IPatientCardIdCache.ToUserProfileIdAsync(Guid id) =>
            ((IPatientCardIdCache)this).ToUserProfileIdAsync(id, default);

        Task<Guid?> IUserProfileIdCache.ToPatientCardIdAsync(Guid id) => ((IUserProfileIdCache)this).ToPatientCardIdAsync(id, default);

        /// <summary>
        /// Reads only the patient-card-to-user-profile key; the result is whatever GetGuidAsync
        /// returns for that key.
        /// </summary>
        async Task<Guid?> IPatientCardIdCache.ToUserProfileIdAsync(Guid id, CancellationToken token)
        {
            var result = await _cache.GetGuidAsync(
                GenerateFromPatientCardIdToUserProfileIdCacheKey(id),
                token
                );

            return result;
        }

        async Task<Guid?> IUserProfileIdCache.ToPatientCardIdAsync(Guid id, CancellationToken token)
        {
            var result = await _cache.GetGuidAsync(
                            GenerateFromUserProfileIdToPatientCardIdCacheKey(id),
                            token
                            );

            return result;
        }

        /// <summary>
        /// Builds keys like "patientCardId.0f8fad5b-d9cb-469f-a165-70867728950e.userProfileId",
        /// using the default Guid text format.
        /// </summary>
        private static string GenerateCacheKey(string convertFrom, Guid fromId, string convertTo)
        {
            return convertFrom + "." + fromId.ToString() + "." + convertTo;
        }

        private static string GenerateFromPatientCardIdToUserProfileIdCacheKey(Guid fromId)
        {
            return GenerateCacheKey(PatientCardIdKey, fromId, UserProfileIdKey);
        }

        private static string GenerateFromUserProfileIdToPatientCardIdCacheKey(Guid fromId)
        {
            return GenerateCacheKey(UserProfileIdKey, fromId, PatientCardIdKey);
        }
    }
}
