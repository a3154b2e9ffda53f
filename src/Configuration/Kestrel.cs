/*
 * Sets Kestrel to omit the Server header and limits HTTPS to TLS 1.2 and 1.3. On platforms other
 * than Windows it also sets a fixed list of allowed cipher suites for each handshake.
 */
using Microsoft.AspNetCore.Connections;
using Microsoft.AspNetCore.Server.Kestrel.Core;

using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security.Authentication;

namespace WelreNo.CyleZo.API.Configuration;

public static class Kestrel
{
  public static IWebHostBuilder ConfigureKestrel(this IWebHostBuilder webHost)
  {
    webHost.ConfigureKestrel(options =>
    {
      options.AddServerHeader = false;
      options.ConfigureHttpsDefaults(httpsOptions =>
      {
        httpsOptions.SslProtocols = SslProtocols.Tls12 | SslProtocols.Tls13;

        // CipherSuitesPolicy is not supported on Windows and setting it there throws, so Windows
        // keeps the operating system's default suites.
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
          return;
        }

        // OnAuthenticate runs for every incoming TLS connection, so the policy object is built
        // anew on each handshake.
        httpsOptions.OnAuthenticate = (ConnectionContext _, SslServerAuthenticationOptions sslOptions) =>
        {
          // The first three entries are TLS 1.3 suites, and the rest are ECDHE suites with GCM or
          // ChaCha20 for TLS 1.2; any suite not listed here is refused.
          sslOptions.CipherSuitesPolicy = new(new List<TlsCipherSuite>
          {
            TlsCipherSuite.TLS_AES_128_GCM_SHA256,
            TlsCipherSuite.TLS_AES_256_GCM_SHA384,
            TlsCipherSuite.TLS_CHACHA20_POLY1305_SHA256,
            TlsCipherSuite.TLS_ECDHE_ECDSA_WITH_AES_128_GCM_SHA256,
            TlsCipherSuite.TLS_ECDHE_RSA_WITH_AES_128_GCM_SHA256,
            TlsCipherSuite.TLS_ECDHE_ECDSA_WITH_AES_256_GCM_SHA384,
            TlsCipherSuite.TLS_ECDHE_RSA_WITH_AES_256_GCM_SHA384,
            TlsCipherSuite.TLS_ECDHE_ECDSA_WITH_CHACHA20_POLY1305_SHA256,
            TlsCipherSuite.TLS_ECDHE_RSA_WITH_CHACHA20_POLY1305_SHA256,
          });
        };
      });
    });

    return webHost;
  }
}
