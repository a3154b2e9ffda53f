using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services.WiFiManager;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

public sealed class ForgetWiFiNetworkHandler : ICommandHandler<ForgetWiFiNetwork>
{
    private readonly IWiFiManagerService _wifiManager;

    public ForgetWiFiNetworkHandler(IWiFiManagerService wifiManager) => _wifiManager = wifiManager;

    public async ValueTask<Result> Handle(ForgetWiFiNetwork request, CancellationToken cancellationToken)
    {
        await _wifiManager.ForgetNetwork(request.Ssid, cancellationToken);
        return Result.Ok();
    }
}
