/*
 * Reports whether the device is currently connected to Wi-Fi by asking the Wi-Fi manager service
 * and wrapping its answer in a successful result.
 */
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services.WiFiManager;
using FluentResults;

namespace WelreNo.CyleZo.API.Queries;
public sealed record GetWiFiStatus : IQuery<WiFiStatusResponseDto>;

public sealed class GetWiFiStatusHandler : IQueryHandler<GetWiFiStatus, WiFiStatusResponseDto>
{
    private readonly IWiFiManagerService _wifiManager;
    public GetWiFiStatusHandler(IWiFiManagerService wifiManager) => _wifiManager = wifiManager;
    public async ValueTask<Result<WiFiStatusResponseDto>> Handle(GetWiFiStatus request, CancellationToken cancellationToken)
    {
        // The cancellation token is passed on, so a cancelled request can stop the status check.
        var response = new WiFiStatusResponseDto { Connected = await _wifiManager.GetWifiStatus(cancellationToken) };

        return response.ToResult();
    }
}
