using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services.WiFiManager;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

public sealed class DisconnectFromWiFiNetworkHandler : ICommandHandler<DisconnectFromWiFiNetwork>
{
    private readonly IWiFiManagerService _wifiManager;

    public DisconnectFromWiFiNetworkHandler(IWiFiManagerService wifiManager) => _wifiManager = wifiManager;

    public async ValueTask<Result> Handle(DisconnectFromWiFiNetwork request, CancellationToken cancellationToken)
    {
        await _wifiManager.DisconnectFromNetwork(request.Ssid, cancellationToken);
        return Result.Ok();
    }
}
