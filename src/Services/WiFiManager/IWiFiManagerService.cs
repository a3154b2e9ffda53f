namespace WelreNo.CyleZo.API.Services.WiFiManager
{
    public interface IWiFiManagerService
    {
        Task<IWiFiScanResult> ScanNetworksAsync(CancellationToken token = default);

        Task<IEnumerable<IWiFiKnownNetwork>> GetKnownNetworksAsync(CancellationToken token = default);

        Task<bool> GetWifiStatus(CancellationToken token = default);

        Task<WiFiConnectState> ConnectToNetwork(string ssid, char[]? password, bool hidden, CancellationToken token = default);

        Task DisconnectFromNetwork(string ssid, CancellationToken token = default);

        Task ForgetNetwork(string ssid, CancellationToken token = default);
    }
}
