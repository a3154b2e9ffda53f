/*
 * Loads a Google credential from the file whose path is set in the license options. The file is
 * read through the injected file system abstraction, and the stream is disposed once parsing
 * finishes.
 */
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Options;

using Google.Apis.Auth.OAuth2;

using Microsoft.Extensions.Options;

using System.IO.Abstractions;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Store;

public class CertificateStore : ICertificateStore
{
    private readonly IOptions<LicenseOptions> _options;
    private readonly IFileSystem _fileSystem;

    public CertificateStore(
        IOptions<LicenseOptions> options,
        IFileSystem fileSystem)
    {
        _options = options;
        _fileSystem = fileSystem;
    }

    public async Task<GoogleCredential?> GetCyleZoLicenseCertificateAsync(CancellationToken token = default)
    {
        // The path is read from options on every call. Read or parse errors propagate to the
        // caller, since nothing here catches them.
        await using var fs = _fileSystem.GetFile(_options.Value.CyleZo.Certificate).OpenRead();
        return await GoogleCredential.FromStreamAsync(fs, token);
    }
}
