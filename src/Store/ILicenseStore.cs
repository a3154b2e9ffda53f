namespace WelreNo.CyleZo.API.Store;

/// <summary>
/// Reads and activates a facility's licences on the licence server.
/// </summary>
public interface ILicenseStore
{
    Task<ICyleZoLicenses?> GetFacilityLicenseAsync(Guid facilityId, CancellationToken token = default);

    Task<ICyleZoLicenses> CreateFacilityLicenseAsync(Guid facilityId, string? welcomeCardCode, CancellationToken token = default);
}
