/*
 * Supplies a facility's license SKUs, reading from a license cache first and falling back to the
 * named "LicenseServer" HTTP client. The server returns a list of JWTs. Format validates each JWT
 * against an RSA public key from options, a fixed audience and issuer, and RS256, and turns each
 * "sku" claim into a License carrying the token's validity window. Results are cached as
 * CachedLicense, with open-ended bounds stored as null. They are returned wrapped in
 * CyleZoLicenses, which filters SKUs by the current time on every read.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Net.Http.Json;
using System.Security.Cryptography;
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.Cache;
using WelreNo.CyleZo.API.Options;
using Microsoft.Extensions.Options;
using Microsoft.IdentityModel.Tokens;

namespace WelreNo.CyleZo.API.Store;

public class LicenseStore : ILicenseStore
{
    private readonly ILicenseCache _licenseCache;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly HttpClient _httpClient;
    private readonly TokenValidationParameters _validationParameters;
    private readonly JwtSecurityTokenHandler _jwtHandler = new();

    public LicenseStore(
        IHttpClientFactory httpClientFactory,
        IOptions<LicenseOptions> options,
        ILicenseCache licenseCache,
        IDateTimeProvider dateTimeProvider)
    {
        _licenseCache = licenseCache;
        _dateTimeProvider = dateTimeProvider;
        _httpClient = httpClientFactory.CreateClient("LicenseServer");

        var publicKey = RSA.Create();
        // Expects base64 DER SubjectPublicKeyInfo, so a malformed configured key throws when the
        // store is constructed.
        publicKey.ImportSubjectPublicKeyInfo(Convert.FromBase64String(options.Value.CyleZo.PublicKey), out _);

        // Tokens with no exp claim are accepted, and Format then treats them as never expiring.
        // Lifetime validation stays on, so a token whose exp has passed still fails.
        _validationParameters = new TokenValidationParameters
        {
            ValidAudience = "exo-clinic",
            ValidIssuer = "exo-clinic-license-api",
            IssuerSigningKey = new RsaSecurityKey(publicKey),
            ValidAlgorithms = new[] { "RS256" },
            RequireExpirationTime = false
        };
    }

    public async Task<ICyleZoLicenses?> GetFacilityLicenseAsync(Guid facilityId,
        CancellationToken token = default)
    {
        var cachedLicenses = await _licenseCache.GetLicensesAsync(facilityId, token);

        // Any non-null cache result, even an empty one, is returned without contacting the server.
        if (cachedLicenses != null)
            return Out(cachedLicenses);

        //If a license is not defined, then try to get the license from the server

        var licenses = await GetLicensesFromServer(facilityId, token);

        // Empty results are never cached, so a facility with no licenses reaches the server on
        // every call.
        await UpdateCache(facilityId, licenses, token);

        return licenses;

        // This local function captures facilityId and maps cached entries back, turning null
        // bounds into open ends.
        LicenseStore.CyleZoLicenses Out(IEnumerable<CachedLicense> cachedLicenses) =>
            new(cachedLicenses.Select(ConvertToLicense), _dateTimeProvider) { FacilityId = facilityId };
    }

    public async Task<ICyleZoLicenses> CreateFacilityLicenseAsync(Guid facilityId, string? welcomeCardCode,
        CancellationToken token = default)
    {
        var requestBody = new UpdateClinicLicenseRequest
        {
            LicenseKey = welcomeCardCode
        };

        var requestResponse = await _httpClient.PostAsJsonAsync(facilityId.ToString(), requestBody, token);

        // A non-success status throws HttpRequestException before anything is cached.
        requestResponse.EnsureSuccessStatusCode();

        // A response with a body is parsed directly. A null ContentLength compares false, so a
        // body of unknown length also falls back to a GET of the current licenses.
        var licenses = requestResponse.Content.Headers.ContentLength > 0
            ? Format(facilityId, await requestResponse.Content.ReadFromJsonAsync<GetLicensesResponse>(cancellationToken: token))
            : await GetLicensesFromServer(facilityId, token);

        await UpdateCache(facilityId, licenses, token);

        return licenses;
    }

    private class UpdateClinicLicenseRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("licenseKey")]
        public required string LicenseKey { get; set; }
    }

    private async Task<CyleZoLicenses> GetLicensesFromServer(Guid facilityId, CancellationToken token)
    {
        var response = await _httpClient.GetAsync(facilityId.ToString(), token);

        response.EnsureSuccessStatusCode();

        // A JSON null body reaches Format as null, and Format yields an empty license set.
        var getLicensesResponse = await response.Content.ReadFromJsonAsync<GetLicensesResponse>(cancellationToken: token);

        return Format(facilityId, getLicensesResponse);
    }

    private async Task UpdateCache(Guid facilityId, CyleZoLicenses licenses, CancellationToken token)
    {
        if (licenses.Licenses.Any())
            await _licenseCache.SetLicensesAsync(facilityId, ConvertToCachedLicenses(licenses.Licenses), token);
    }

    private CyleZoLicenses Format(Guid facilityId, GetLicensesResponse? response)
    {
        // ValidateToken throws on a bad signature, issuer, audience or expired token, so one bad
        // JWT fails the whole call instead of being skipped. A missing nbf gives
        // DateTime.MinValue, mapped to an open start, and a missing exp gives MinValue, mapped to
        // an open end. Each sku claim becomes its own License, so a token with two sku claims
        // yields two licenses sharing one window. The query is lazy and only runs when the
        // CyleZoLicenses constructor materializes it.
        var validLicenses = (response?.Licenses?.SelectMany(license => _jwtHandler
                .ValidateToken(license.Jwt, _validationParameters, out var token).Claims
                .Where(x => x.Type == "sku")
                .Select(x => new License
                {
                    Sku = x.Value,
                    ValidFrom = token.ValidFrom == DateTime.MinValue ? DateTimeOffset.MinValue : token.ValidFrom,
                    ValidTo = token.ValidTo == DateTime.MinValue ? DateTimeOffset.MaxValue : token.ValidTo
                })))
                            ?? Enumerable.Empty<License>();

        return new CyleZoLicenses(validLicenses, _dateTimeProvider) { FacilityId = facilityId };
    }

    private class GetLicensesResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("licenses")]
        public LicenseContainer[]? Licenses { get; set; }

        public class LicenseContainer
        {
            [System.Text.Json.Serialization.JsonPropertyName("jwt")]
            public string? Jwt { get; set; }
        }
    }

    /// <summary>
    /// This reverses ConvertToCachedLicenses: a null bound becomes MinValue or MaxValue.
    /// </summary>
    private static License ConvertToLicense(CachedLicense license) => new()
    {
        Sku = license.Sku,
        ValidFrom = license.ValidFrom ?? DateTimeOffset.MinValue,
        ValidTo = license.ValidTo ?? DateTimeOffset.MaxValue
    };

    //Convert all DateTimeOffset.MinValue and DateTimeOffset.MaxValue to null
    private static IEnumerable<CachedLicense> ConvertToCachedLicenses(IEnumerable<License> licenses) => licenses
        .Select(x => new CachedLicense
        {
            Sku = x.Sku,
            ValidFrom = x.ValidFrom == DateTimeOffset.MinValue ? null : x.ValidFrom,
            ValidTo = x.ValidTo == DateTimeOffset.MaxValue ? null : x.ValidTo
        });

    private class CyleZoLicenses : ICyleZoLicenses
    {
        public required Guid FacilityId { get; init; }

        private readonly IDateTimeProvider _dateTimeProvider;

        public readonly License[] Licenses;

        /// <summary>
        /// The current time is re-read on each enumeration, so a long-lived instance drops expired
        /// licenses. Example: A valid until yesterday, A unbounded and B starting tomorrow yield
        /// only "A".
        /// </summary>
        public IEnumerable<string> Sku => Licenses.Where(x => x.IsValid(_dateTimeProvider.Now))
            .Select(x => x.Sku)
            .Distinct();

        public CyleZoLicenses(IEnumerable<License> licenses, IDateTimeProvider dateTimeProvider)
        {
            _dateTimeProvider = dateTimeProvider;

            // Distinct uses License value equality, so duplicates with the same SKU and window
            // collapse. This line is also where Format's lazy validation actually runs and may
            // throw.
            Licenses = licenses.Distinct().ToArray();
        }
    }

    /// <summary>
    /// Equality compares Sku, ValidFrom and ValidTo, and this drives the de-duplication in
    /// CyleZoLicenses.
    /// </summary>
    private class License : IEquatable<License>
    {
        public required string Sku { get; init; }
        /// <summary>
        /// The defaults give an open window, and IsValid treats both bounds as inclusive.
        /// </summary>
        public DateTimeOffset ValidFrom { get; init; } = DateTimeOffset.MinValue;
        public DateTimeOffset ValidTo { get; init; } = DateTimeOffset.MaxValue;

        //Check if the features are valid at a certain time
        public bool IsValid(DateTimeOffset time) => time >= ValidFrom && time <= ValidTo;

        public bool Equals(License? other)
        {
            if (other == null) return false;

            if (ReferenceEquals(this, other)) return true;

            return Sku == other.Sku && ValidFrom.Equals(other.ValidFrom) && ValidTo.Equals(other.ValidTo);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null) return false;

            if (ReferenceEquals(this, obj)) return true;

            // The exact-type check stops an instance of a derived type from comparing equal to a
            // License.
            return obj.GetType() == GetType() && Equals((License)obj);
        }

        /// <summary>
        /// The hash uses the same three fields as Equals, so equal licenses always hash alike.
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(Sku, ValidFrom, ValidTo);
    }
}
