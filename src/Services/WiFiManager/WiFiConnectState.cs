namespace WelreNo.CyleZo.API.Services.WiFiManager
{
    /// <summary>
    /// The first four values are cast to WifiConnectStatus, so they keep its order.
    /// </summary>
    public enum WiFiConnectState
    {
        Connected,
        ConnectedNoInternet,
        InvalidPassword,
        Error,
        MissingPassword,
        UnknownNetwork
    }
}
