/*
 * Async cache of CachedLicense sequences keyed by facility Guid, with one read and one write.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Cache
{
    public interface ILicenseCache
    {
        public Task<IEnumerable<CachedLicense>> GetLicensesAsync(Guid facilityId, CancellationToken token = default);
        public Task SetLicensesAsync(Guid facilityId, IEnumerable<CachedLicense> licenses, CancellationToken token = default);
    }
}
