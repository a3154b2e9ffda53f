// Stand-ins, on loopback, for two outside servers these machines do not have:
// - the old API that api v0 passes requests through to (ConnectionStrings:ApiPassthrough): it answers every request
//   from the request itself, inside the old API's envelope {"status":"SUCCESS","payload":...};
// - the licence server (License:CyleZo:Address) with the token endpoint of its Google sign-in (token_uri of
//   license-sa.json): it issues identity tokens, and it refuses every licence request.
using System.Buffers.Text;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace WelreNo.CyleZo.Stubs;

public static class StandIns
{
    public const string DefaultOldApiUrl = "http://127.0.0.1:5180";
    public const string DefaultLicenseServerUrl = "http://127.0.0.1:5181";

    /// <summary>Request header that makes the old API stand-in answer with that error status (400-599).</summary>
    public const string StatusHeader = "X-Stub-Status";

    private const string Guid = "[0-9a-fA-F]{8}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{12}";

    /// <summary>Urls from --OldApi and --LicenseServer (or STANDINS_OldApi, STANDINS_LicenseServer), else the defaults.</summary>
    public static async Task Main(string[] args)
    {
        var config = new ConfigurationBuilder().AddEnvironmentVariables("STANDINS_").AddCommandLine(args).Build();
        var app = await StartAsync(config["OldApi"] ?? DefaultOldApiUrl, config["LicenseServer"] ?? DefaultLicenseServerUrl);
        Console.WriteLine($"Old API stand-in: {config["OldApi"] ?? DefaultOldApiUrl}, licence server stand-in: {config["LicenseServer"] ?? DefaultLicenseServerUrl}");
        await app.WaitForShutdownAsync();
    }

    /// <summary>
    /// Builds and starts both stand-ins in one app; requests are told apart by the local port, so the two urls need
    /// fixed, different ports. Stop it with StopAsync/DisposeAsync.
    /// </summary>
    public static async Task<WebApplication> StartAsync(string oldApiUrl = DefaultOldApiUrl, string licenseServerUrl = DefaultLicenseServerUrl)
    {
        var builder = WebApplication.CreateEmptyBuilder(new WebApplicationOptions());
        builder.WebHost.UseKestrelCore().UseUrls(oldApiUrl, licenseServerUrl);
        var app = builder.Build();
        var licensePort = new Uri(licenseServerUrl).Port;
        var licenseServer = new LicenseServer();
        app.Run(context => context.Connection.LocalPort == licensePort ? licenseServer.AnswerAsync(context) : OldApiAsync(context));
        await app.StartAsync();
        return app;
    }

    private static async Task OldApiAsync(HttpContext context)
    {
        var request = context.Request;
        var (bytes, body) = await ReadBodyAsync(request);
        var path = request.Path.Value ?? "/";
        // The back end forwards to the base uri's path plus its own path, e.g. /api/ + /login = /api/login.
        var route = path.StartsWith("/api/") ? path[4..] : path;
        var payload = new JsonObject
        {
            ["method"] = request.Method,
            ["path"] = path,
            ["query"] = request.QueryString.Value,
            ["body"] = body,
            ["cookie"] = Header(request, "Cookie"),
            ["authorization"] = Header(request, "Authorization"),
            ["contentType"] = request.ContentType
        };

        if (int.TryParse(Header(request, StatusHeader), out var status) && status is >= 400 and <= 599)
        {
            payload["message"] = $"Error {status} asked for with {StatusHeader}";
            await WriteAsync(context.Response, status, "application/json", Envelope("ERROR", payload));
            return;
        }

        if (route.StartsWith("/files/"))
        {
            await WriteAsync(context.Response, 200, "application/octet-stream", Encoding.UTF8.GetBytes(path + request.QueryString));
            return;
        }

        // The answers the back end reads or edits, made from the ids in the path.
        Match m;
        if ((m = Regex.Match(route, $"^/facilities/statistics/({Guid})$")).Success)
        {
            payload["id"] = m.Groups[1].Value;
            payload["name"] = $"Facility {m.Groups[1].Value}";
        }
        else if ((m = Regex.Match(route, $"^/patient-cards/({Guid})$")).Success)
        {
            payload["id"] = m.Groups[1].Value;
            payload["measurements"] = null;
            payload["treatmentArea"] = null;
        }
        else if ((m = Regex.Match(route, $"^/facility-specialist-patients/(?:information/|photo/)?({Guid})$")).Success)
        {
            // The patient card id is derived from the user profile id, so it is the same on every call.
            var cardId = new Guid(MD5.HashData(Encoding.UTF8.GetBytes("patient-card:" + m.Groups[1].Value.ToLowerInvariant())));
            payload["patientCard"] = new JsonObject { ["id"] = cardId.ToString(), ["measurements"] = null };
        }
        else if ((m = Regex.Match(route, $"^/trainings/information/({Guid})$")).Success)
        {
            payload["id"] = m.Groups[1].Value;
            payload["specialistProfile"] = new JsonObject { ["name"] = null, ["surname"] = null };
        }
        else if (route == "/login")
        {
            context.Response.Headers.SetCookie = $"SESSION={Convert.ToHexString(SHA256.HashData(bytes))[..32]}; Path=/api/; HttpOnly";
        }

        await WriteAsync(context.Response, 200, "application/json", Envelope("SUCCESS", payload));
    }

    private sealed class LicenseServer
    {
        private readonly RSA _key = RSA.Create(2048);
        private readonly ConcurrentQueue<JsonNode> _received = new();

        public async Task AnswerAsync(HttpContext context)
        {
            var request = context.Request;
            if (HttpMethods.IsPost(request.Method) && request.Path == "/token")
            {
                await TokenAsync(context);
                return;
            }

            // What the licence requests carried, oldest first (the last 100).
            if (HttpMethods.IsGet(request.Method) && request.Path == "/__requests")
            {
                await WriteAsync(context.Response, 200, "application/json", Encoding.UTF8.GetBytes(new JsonArray(_received.Select(x => x.DeepClone()).ToArray()).ToJsonString()));
                return;
            }

            // Anything else is a licence request, and is refused.
            var authorization = Header(request, "Authorization");
            var token = authorization?.StartsWith("Bearer ") == true ? authorization[7..] : null;
            var refusal = new JsonObject
            {
                ["error"] = "The licence server stand-in refuses every licence request",
                ["method"] = request.Method,
                ["path"] = request.Path.Value,
                ["authorization"] = authorization,
                ["identity"] = Claims(token),
                ["identityVerified"] = token is not null && Verify(token),
                ["body"] = (await ReadBodyAsync(request)).Body
            };
            _received.Enqueue(refusal.DeepClone());
            while (_received.Count > 100)
                _received.TryDequeue(out _);
            await WriteAsync(context.Response, 403, "application/json", Encoding.UTF8.GetBytes(refusal.ToJsonString()));
        }

        // Google sign-in of a service account: a form with grant_type jwt-bearer and an assertion JWT whose
        // target_audience becomes the aud of the identity token. The assertion's signature is not checked.
        private async Task TokenAsync(HttpContext context)
        {
            var request = context.Request;
            var form = request.HasFormContentType ? await request.ReadFormAsync() : null;
            var assertion = form?["grant_type"].ToString() == "urn:ietf:params:oauth:grant-type:jwt-bearer" ? Claims(form["assertion"]) : null;
            if (assertion?["target_audience"] is not JsonValue audience)
            {
                await WriteAsync(context.Response, 400, "application/json", Encoding.UTF8.GetBytes("""{"error":"invalid_request","error_description":"expected grant_type jwt-bearer and an assertion with target_audience"}"""));
                return;
            }

            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            var claims = new JsonObject
            {
                ["iss"] = $"{request.Scheme}://{request.Host}",
                ["aud"] = audience.DeepClone(),
                ["sub"] = assertion["iss"]?.DeepClone(),
                ["email"] = assertion["iss"]?.DeepClone(),
                ["iat"] = now,
                ["exp"] = now + 3600
            };
            var unsigned = Base64Url.EncodeToString("""{"alg":"RS256","typ":"JWT"}"""u8) + "." + Base64Url.EncodeToString(Encoding.UTF8.GetBytes(claims.ToJsonString()));
            var signature = _key.SignData(Encoding.ASCII.GetBytes(unsigned), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var answer = new JsonObject { ["id_token"] = unsigned + "." + Base64Url.EncodeToString(signature) };
            await WriteAsync(context.Response, 200, "application/json", Encoding.UTF8.GetBytes(answer.ToJsonString()));
        }

        // True when the token is one this stand-in issued.
        private bool Verify(string jwt)
        {
            var dot = jwt.LastIndexOf('.');
            try
            {
                return dot > 0 && _key.VerifyData(Encoding.ASCII.GetBytes(jwt[..dot]), Base64Url.DecodeFromChars(jwt.AsSpan(dot + 1)), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            }
            catch (FormatException)
            {
                return false;
            }
        }

        // The payload of a JWT, or null when it is not one.
        private static JsonNode? Claims(string? jwt)
        {
            var parts = jwt?.Split('.');
            try
            {
                return parts is { Length: 3 } ? JsonNode.Parse(Base64Url.DecodeFromChars(parts[1])) : null;
            }
            catch (Exception e) when (e is FormatException or JsonException)
            {
                return null;
            }
        }
    }

    // The raw body and its echo: parsed JSON when it is JSON, else text, null when empty.
    private static async Task<(byte[] Bytes, JsonNode? Body)> ReadBodyAsync(HttpRequest request)
    {
        using var buffer = new MemoryStream();
        await request.Body.CopyToAsync(buffer);
        var bytes = buffer.ToArray();
        if (bytes.Length == 0)
            return (bytes, null);
        try
        {
            return (bytes, JsonNode.Parse(bytes));
        }
        catch (JsonException)
        {
            return (bytes, JsonValue.Create(Encoding.UTF8.GetString(bytes)));
        }
    }

    private static string? Header(HttpRequest request, string name) =>
        request.Headers.TryGetValue(name, out var value) ? value.ToString() : null;

    private static byte[] Envelope(string status, JsonNode payload) =>
        Encoding.UTF8.GetBytes(new JsonObject { ["status"] = status, ["payload"] = payload }.ToJsonString());

    private static async Task WriteAsync(HttpResponse response, int status, string contentType, byte[] body)
    {
        response.StatusCode = status;
        response.ContentType = contentType;
        response.ContentLength = body.Length;
        await response.Body.WriteAsync(body);
    }
}
