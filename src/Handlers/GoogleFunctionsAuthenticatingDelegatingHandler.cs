using WelreNo.CyleZo.API.Options;
using WelreNo.CyleZo.API.Store;

using Google.Apis.Auth.OAuth2;

using Microsoft.Extensions.Options;

using System.Net.Http.Headers;

namespace WelreNo.CyleZo.API.Handlers;

/// <summary>
/// Signs each licence-server request with a Google identity token for License:CyleZo:TargetAudience,
/// obtained with the service account from ICertificateStore.
/// </summary>
public class GoogleFunctionsAuthenticatingDelegatingHandler : DelegatingHandler
{
    private readonly ICertificateStore _certificateStore;
    private readonly IOptions<LicenseOptions> _options;

    public GoogleFunctionsAuthenticatingDelegatingHandler(ICertificateStore certificateStore, IOptions<LicenseOptions> options)
    {
        _certificateStore = certificateStore;
        _options = options;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var credential = await _certificateStore.GetCyleZoLicenseCertificateAsync(cancellationToken)
            ?? throw new InvalidOperationException("Missing licence server certificate");
        var oidcToken = await credential.GetOidcTokenAsync(OidcTokenOptions.FromTargetAudience(_options.Value.CyleZo.TargetAudience), cancellationToken);
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", await oidcToken.GetAccessTokenAsync(cancellationToken));
        return await base.SendAsync(request, cancellationToken);
    }
}
