using Google.Apis.Auth.OAuth2;

namespace WelreNo.CyleZo.API.Store;

/// <summary>
/// Gives the service-account credential used to sign in to the licence server.
/// </summary>
public interface ICertificateStore
{
    Task<GoogleCredential?> GetCyleZoLicenseCertificateAsync(CancellationToken token = default);
}
