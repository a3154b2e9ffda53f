/*
 * Forwards the current HTTP request through the named pass-through client. SendProxyRequestAsync
 * receives the live HttpContext, so it reads the incoming request from that context, and the
 * handler returns Ok whenever the call finishes without throwing.
 */
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using FluentResults;
using Microsoft.AspNetCore.Http;
using WelreNo.CyleZo.API.Const;

namespace WelreNo.CyleZo.API.Commands;

public sealed class PassthroughOldApiRequestHandler : ICommandHandler<PassthroughOldApiRequest>
{
    private readonly IHttpClientFactory _httpClientFactory;
    private readonly IHttpContextAccessor _httpContextAccessor;

    public PassthroughOldApiRequestHandler(IHttpClientFactory httpClientFactory, IHttpContextAccessor httpContextAccessor)
    {
        // Only the factory is checked for null; the accessor is stored as given.
        _httpClientFactory = httpClientFactory ?? throw new ArgumentNullException(nameof(httpClientFactory));
        _httpContextAccessor = httpContextAccessor;
    }

    public async ValueTask<Result> Handle(PassthroughOldApiRequest request, CancellationToken cancellationToken)
    {
        // The client is resolved by name, so its base address and handlers come from that client's
        // registration.
        var client = _httpClientFactory.CreateClient(HttpClientName.PassThrough);
        await client.SendProxyRequestAsync(_httpContextAccessor.HttpContext, cancellationToken);
        return Result.Ok();
    }
}
