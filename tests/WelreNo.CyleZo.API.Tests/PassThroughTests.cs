using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using WelreNo.CyleZo.Stubs;

namespace WelreNo.CyleZo.API.Tests;

[Collection(StandInsCollection.Name)]
public class PassThroughTests(StandInsFixture standIns)
{
    [Fact]
    public async Task EveryV0ActionReachesTheOldApiAsSentAndItsAnswerComesBack()
    {
        using var factory = standIns.CreateFactory();
        factory.StartServer();
        using var client = new HttpClient(new HttpClientHandler { UseCookies = false }) { BaseAddress = factory.ClientOptions.BaseAddress };
        var document = await (await client.GetAsync("/swagger/v0/swagger.json")).JsonAsync();
        var schemas = document.GetProperty("components").GetProperty("schemas");
        var expected = new List<string>();
        var received = new List<string>();

        foreach (var route in document.GetProperty("paths").EnumerateObject())
        foreach (var operation in route.Value.EnumerateObject())
        {
            // The actions this back end answers itself (PatientCardTests).
            if (Regex.IsMatch(route.Name, "^/info/api$|/name$|/physical-measurements$|/treatment-area$"))
                continue;

            var path = Regex.Replace(route.Name, "{[^}]+}", _ => Guid.NewGuid().ToString());
            var query = "?api-version=0&page=0" + string.Concat(operation.Value.GetProperty("parameters").EnumerateArray()
                .Where(p => p.GetProperty("in").GetString() == "query" && p.TryGetProperty("required", out _) && p.GetProperty("name").GetString() != "api-version"
                    && !p.GetProperty("schema").TryGetProperty("$ref", out _))
                .Select(p => $"&{p.GetProperty("name")}={Sample(p.GetProperty("schema"), schemas)}"));
            using var request = new HttpRequestMessage(new HttpMethod(operation.Name), path + query);
            request.Headers.Add("Cookie", "SESSION=abc");
            var body = operation.Value.TryGetProperty("requestBody", out var content)
                ? Sample(content.GetProperty("content").GetProperty("application/json").GetProperty("schema"), schemas)
                : null;
            if (body is not null)
                request.Content = JsonContent.Create(body);

            var response = await client.SendAsync(request);
            var answer = await response.Content.ReadAsStringAsync();
            expected.Add($"{operation.Name.ToUpperInvariant()} /api{path}{query} {body?.ToJsonString()} SESSION=abc");
            if (response.Content.Headers.ContentType?.MediaType == "application/octet-stream")
            {
                // A file comes back byte for byte (the stand-in answers with the path and query it got).
                received.Add($"{operation.Name.ToUpperInvariant()} {answer} {body?.ToJsonString()} SESSION=abc");
                continue;
            }

            var echo = response.StatusCode == HttpStatusCode.OK ? JsonNode.Parse(answer)! : new JsonObject { ["method"] = answer };
            received.Add($"{echo["method"]} {echo["path"]}{echo["query"]} {echo["body"]?.ToJsonString()} {echo["cookie"]}");
        }

        Assert.Empty(expected.Zip(received).Where(x => x.First != x.Second));
        Assert.Equal(105, received.Count);

        var login = await client.PostAsJsonAsync("/login?api-version=0", new { username = "anna" });
        Assert.Matches("^SESSION=\\w+; Path=/; HttpOnly$", login.Headers.GetValues("Set-Cookie").Single());

        using var failing = new HttpRequestMessage(HttpMethod.Get, "/users/current?api-version=0") { Headers = { { StandIns.StatusHeader, "409" } } };
        var error = await client.SendAsync(failing);
        Assert.Equal(HttpStatusCode.Conflict, error.StatusCode);
        Assert.Equal("Error 409 asked for with X-Stub-Status", (await error.JsonAsync()).GetProperty("message").GetString());
    }

    /// <summary>
    /// A value of the schema, with only the required members of objects.
    /// </summary>
    private static JsonNode Sample(JsonElement schema, JsonElement schemas)
    {
        if (schema.TryGetProperty("$ref", out var reference))
            schema = schemas.GetProperty(reference.GetString()!.Split('/')[^1]);

        return (schema.TryGetProperty("type", out var type) ? type.GetString() : "object") switch
        {
            "object" => new JsonObject(schema.TryGetProperty("required", out var required)
                ? required.EnumerateArray().Select(r => KeyValuePair.Create(r.GetString()!, (JsonNode?)Sample(schema.GetProperty("properties").GetProperty(r.GetString()!), schemas)))
                : []),
            "array" => new JsonArray(),
            "boolean" => true,
            "integer" or "number" => 3,
            _ => schema.TryGetProperty("format", out var format) && format.GetString() == "uuid" ? Guid.NewGuid().ToString()
                : format.ValueKind == JsonValueKind.String ? "2024-05-06T07:08:09" : "SKU"
        };
    }
}
