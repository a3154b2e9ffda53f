/*
 * Asks the Wi-Fi manager to connect to a network and turns the connection state it reports into a
 * result.
 */
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services.WiFiManager;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

public class ConnectToWiFiNetworkHandler : ICommandHandler<ConnectToWiFiNetwork, WifiConnectResponseDto>
{
    private readonly IWiFiManagerService _wifiManager;

    public ConnectToWiFiNetworkHandler(IWiFiManagerService wifiManager)
    {
        _wifiManager = wifiManager;
    }

    public async ValueTask<Result<WifiConnectResponseDto>> Handle(ConnectToWiFiNetwork request, CancellationToken cancellationToken)
    {
        // A missing Hidden flag is treated as false.
        var connectState = await _wifiManager.ConnectToNetwork(request.Ssid, request.Password, request.Hidden ?? false, cancellationToken);
        // Connected, ConnectedNoInternet, InvalidPassword and Error all succeed, with the state
        // cast by numeric value into WifiConnectStatus, so the reported status depends on the two
        // enums sharing underlying values. A missing password and an unknown network become typed
        // errors, and any other state becomes a generic failure.
        return connectState switch
        {
            WiFiConnectState.Connected or WiFiConnectState.ConnectedNoInternet or WiFiConnectState.InvalidPassword or WiFiConnectState.Error
                => Result.Ok(new WifiConnectResponseDto {Status = (WifiConnectStatus) connectState}),

            WiFiConnectState.MissingPassword => Result.Fail(new MissingNetworkPasswordError()),
            WiFiConnectState.UnknownNetwork => Result.Fail(new UnknownNetworkError()),
            _ => Result.Fail("Unknown connection state received")
        };
    }
}
