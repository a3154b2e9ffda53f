/*
 * Proxies the current ASP.NET Core request to the address in an HttpClient's BaseAddress and
 * writes the upstream response back to the caller. SendProxyRequestAsync runs the chain: the
 * private GetEndpointUri builds the target URI, CreateProxyHttpRequest copies method, body and
 * headers, the client sends it, and CopyProxyHttpResponseAsync copies status, headers and body
 * into HttpContext.Response. For JSON bodies that carry both a "status" and a "payload" property,
 * only the payload is written back. The public GetEndpointUri overload does the same URI rewrite
 * for a relative URI without an HttpContext.
 */
namespace WelreNo.CyleZo.API.Extensions;

public static class ProxyExtensions
{
    public static async Task SendProxyRequestAsync(
        this HttpClient client,
        HttpContext context,
        CancellationToken cancellationToken = default
    )
    {
        if (client is null)
            throw new ArgumentNullException(nameof(client));

        if (context is null)
            throw new ArgumentNullException(nameof(context));

        var requestMessage = context.CreateProxyHttpRequest(client.GetEndpointUri(context));

        // With the default completion option, SendAsync returns only after the upstream content
        // has been read.
        var responseMessage = await client.SendAsync(requestMessage, cancellationToken);

        await context.CopyProxyHttpResponseAsync(responseMessage, cancellationToken);
    }

    /// <summary>
    /// The request path is appended to the base path, and a non-empty request query replaces any
    /// query on BaseAddress.
    /// </summary>
    private static Uri GetEndpointUri(this HttpClient client, HttpContext context)
    {
        if (client is null)
            throw new ArgumentNullException(nameof(client));

        if (context is null)
            throw new ArgumentNullException(nameof(context));

        if (client.BaseAddress is null)
            throw new ArgumentException("Missing BaseAddress in client", nameof(client.BaseAddress));

        var uriBuilder = new UriBuilder(client.BaseAddress);

        // Build new rewrite path
        uriBuilder.Path = new PathString(uriBuilder.Path).Add(context.Request.Path);

        // Attach query to URI endpoint if found
        if (context.Request.QueryString.HasValue)
        {
            uriBuilder.Query = context.Request.QueryString.Value;
        }

        return uriBuilder.Uri;
    }

    /// <summary>
    /// Unlike the HttpContext overload, the relative URI is taken whole, so its query is split off
    /// and assigned to Query.
    /// </summary>
    public static Uri GetEndpointUri(this HttpClient client, Uri relativeUri)
    {
        if (client is null)
            throw new ArgumentNullException(nameof(client));

        if (relativeUri is null)
            throw new ArgumentNullException(nameof(relativeUri));

        if (client.BaseAddress is null)
            throw new ArgumentException("Missing BaseAddress in client", nameof(client.BaseAddress));

        var uriBuilder = new UriBuilder(client.BaseAddress);

        // Build new rewrite path
        var relative = relativeUri.IsAbsoluteUri ? relativeUri.PathAndQuery : relativeUri.OriginalString;
        var queryIndex = relative.IndexOf('?');
        var relativePath = queryIndex < 0 ? relative : relative[..queryIndex];
        // PathString rejects values that do not start with '/', so a leading slash is added first;
        // an empty path is left as is.
        if (relativePath.Length > 0 && relativePath[0] != '/')
            relativePath = "/" + relativePath;
        uriBuilder.Path = new PathString(uriBuilder.Path).Add(relativePath);

        if (queryIndex >= 0)
        {
            uriBuilder.Query = relative[queryIndex..];
        }

        return uriBuilder.Uri;
    }

    public static HttpRequestMessage CreateProxyHttpRequest(this HttpContext context, Uri uri)
    {
        if (context is null)
            throw new ArgumentNullException(nameof(context));

        if (uri is null)
            throw new ArgumentNullException(nameof(uri));

        var request = context.Request;

        // NOTE: HttpClient allow only one instance of the message per request, so new instance is created
        var requestMessage = new HttpRequestMessage();

        // Map request body if exists
        var requestMethod = request.Method;
        // Only methods other than GET, HEAD, DELETE and TRACE forward a body, so POST, PUT and
        // PATCH get StreamContent.
        if (!HttpMethods.IsGet(requestMethod) &&
            !HttpMethods.IsHead(requestMethod) &&
            !HttpMethods.IsDelete(requestMethod) &&
            !HttpMethods.IsTrace(requestMethod))
        {
            // NOTE: Even if request body is defined (as for POST method)
            // some applications (as ASP.NET Core Web API) may treat BodyStreams as empty
            request.Body.Position = 0; // Reset request body position
            // The incoming body stream is passed straight to StreamContent, so it must be seekable
            // for the reset above and still open when SendAsync reads it.
            requestMessage.Content = new StreamContent(request.Body);
        }

        foreach (var (headerName, headerValue) in request.Headers)
        {
            // Headers such as Content-Type are rejected on request headers and go to the content
            // headers instead; without a body they are dropped.
            if (!requestMessage.Headers.TryAddWithoutValidation(headerName, headerValue.ToArray()))
            {
                // Some headers required for leaving Content only
                requestMessage.Content?.Headers.TryAddWithoutValidation(headerName, headerValue.ToArray());
            }
        }

        // The Host header copied from the incoming request is overwritten with the target
        // authority.
        requestMessage.Headers.Host = uri.Authority;

        requestMessage.RequestUri = uri;
        requestMessage.Method = new HttpMethod(request.Method);

        return requestMessage;
    }

    public static async Task CopyProxyHttpResponseAsync(
        this HttpContext context,
        HttpResponseMessage responseMessage,
        CancellationToken cancellationToken = default
    )
    {
        if (context is null)
            throw new ArgumentNullException(nameof(context));

        if (responseMessage is null)
            throw new ArgumentNullException(nameof(responseMessage));

        // Cancellation is checked before anything is written, so a cancelled call leaves the
        // response untouched.
        if (cancellationToken.IsCancellationRequested)
            throw new OperationCanceledException();

        var response = context.Response;

        // Copy the status code
        response.StatusCode = (int)responseMessage.StatusCode;

        // Copy headers
        foreach (var (headerName, headerValues) in responseMessage.Headers)
        {
            response.Headers[headerName] = headerValues.ToArray();
        }

        // Set content length
        // NOTE: [HttpContext.ContentLength.ContentLength] doesn't seem to be updated automatically
        response.ContentLength = responseMessage.Content.Headers.ContentLength;

        // Content headers are copied after message headers, so a name present in both ends up with
        // the content value.
        foreach (var (headerName, headerValues) in responseMessage.Content.Headers)
        {
            response.Headers[headerName] = headerValues.ToArray();
        }

        // SendAsync removes chunking from response. This removes the header so it doesn't expect a chunked response.
        response.Headers.Remove("transfer-encoding");


        // Start copy stream to output response
        await responseMessage.Content.CopyAndUpdateResponseAsync(response, cancellationToken);
    }

    /// <summary>
    /// A ContentLength of exactly 0 writes nothing; a null length still goes on to copy the stream.
    /// </summary>
    private static async Task CopyAndUpdateResponseAsync(this HttpContent inputContent, HttpResponse outputResponse,
        CancellationToken cancellationToken = default)
    {
        // Only copy non-empty response

        if (inputContent.Headers.ContentLength == 0)
        {
            return;
        }

        var responseStream = await inputContent.ReadAsStreamAsync(cancellationToken);

        try
        {
            if (inputContent.Headers.ContentType?.MediaType == "application/json")
            {
                // The Web defaults give camel-case, case-insensitive property matching while the
                // body is parsed into a JsonNode.
                var responseJsonObject = System.Text.Json.JsonSerializer.Deserialize<System.Text.Json.Nodes.JsonNode>(
                    responseStream,
                    new System.Text.Json.JsonSerializerOptions(
                        System.Text.Json.JsonSerializerDefaults.Web
                    )
                ) as System.Text.Json.Nodes.JsonObject;

                // Only a JSON object with both a "status" key and a "payload" property is
                // unwrapped; for {"status":1,"payload":{"a":1}} the client receives {"a":1}.
                if (
                    responseJsonObject != null
                    &&
                    responseJsonObject.ContainsKey("status")
                    &&
                    responseJsonObject.TryGetPropertyValue("payload", out var resObj)
                )
                {
                    await outputResponse.WriteAsJsonAsync(resObj, cancellationToken);

                    // The output position after writing the payload is taken as its byte length
                    // for ContentLength.
                    var length = outputResponse.Body.Position;

                    outputResponse.Body.Position = 0;

                    outputResponse.ContentLength = length;

                    return;
                }
            }

            // The JSON branch may have read the stream, so a seekable stream is rewound before the
            // raw copy.
            if (responseStream.CanSeek)
            {
                responseStream.Position = 0;
            }

            // The body is copied in 81,920-byte buffers.
            await responseStream.CopyToAsync(outputResponse.Body, 81_920, cancellationToken);

            if (responseStream.CanSeek)
            {
                outputResponse.Body.Position = 0;
            }
        }
        finally
        {
            if (responseStream != null)
            {
                // Runs in finally, so the upstream stream is released even when parsing or copying
                // throws.
                await responseStream.DisposeAsync();
            }
        }
    }
}
