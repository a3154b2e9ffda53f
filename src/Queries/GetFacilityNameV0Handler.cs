/*
 * Proxies a facility statistics request through the pass-through HTTP client and copies the
 * upstream reply into the current HTTP response. On success it then rewrites that response body so
 * it holds only the facility id and name. The handler returns an empty success result because the
 * reply lives in the HttpContext response, not in the returned value. When the upstream status is
 * not a success, the copied response is left as it is.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using WelreNo.CyleZo.API.DTO.v0;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using FluentResults;
using Microsoft.AspNetCore.Http;
using WelreNo.CyleZo.API.Const;

namespace WelreNo.CyleZo.API.Queries
{
    public sealed class GetFacilityNameV0Handler : IQueryHandler<GetFacilityNameV0, object>
    {
        private readonly IHttpClientFactory _httpClientFactory;
        private readonly IHttpContextAccessor _httpContextAccessor;

        public GetFacilityNameV0Handler(IHttpClientFactory httpClientFactory, IHttpContextAccessor httpContextAccessor)
        {
            _httpClientFactory = httpClientFactory ?? throw new ArgumentNullException(nameof(httpClientFactory));
            _httpContextAccessor = httpContextAccessor;
        }

        public async ValueTask<Result<object>> Handle(GetFacilityNameV0 query, CancellationToken cancellationToken)
        {
            var client = _httpClientFactory.CreateClient(HttpClientName.PassThrough);
            var endpoint = new UriBuilder
            {
                Path = $"/facilities/statistics/{query.FacilityId}"
            };

            var request = _httpContextAccessor.HttpContext.CreateProxyHttpRequest(client.GetEndpointUri(endpoint.Uri));
            request.Method = HttpMethod.Get;

            var response =
                await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken);

            // The copy must come first, since the statistics JSON is read back from Response.Body
            // below.
            await _httpContextAccessor.HttpContext.CopyProxyHttpResponseAsync(
                response,
                cancellationToken);

            if (!response.IsSuccessStatusCode)
            {
                return Result.Ok<object>(null);
            }

            // Web defaults use camelCase names and case-insensitive matching for both reading and
            // writing.
            var serializerOptions = new JsonSerializerOptions(JsonSerializerDefaults.Web);

            var result = await JsonSerializer.DeserializeAsync<FacilityStatisticsDTO>(
                _httpContextAccessor.HttpContext.Response.Body,
                serializerOptions,
                cancellationToken);

            _httpContextAccessor.HttpContext.Response.Body.SetLength(0); // clears the old data in the buffer
            _httpContextAccessor.HttpContext.Response.Body.Position = 0;

            // A null deserialized result only leaves the name null in the new DTO rather than
            // failing.
            await JsonSerializer.SerializeAsync(
                _httpContextAccessor.HttpContext.Response.Body, 
                new FacilityNameDTO(query.FacilityId, result?.Name),
                serializerOptions,
                cancellationToken);

            // Rewinds the rewritten body and sets ContentLength to its byte length so the header
            // matches the new JSON, not the upstream payload.
            _httpContextAccessor.HttpContext.Response.Body.Position = 0;
            _httpContextAccessor.HttpContext.Response.ContentLength =
                _httpContextAccessor.HttpContext.Response.Body.Length;

            return Result.Ok<object>(null);
        }
    }
}
