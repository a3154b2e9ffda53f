namespace WelreNo.CyleZo.API.Services.WiFiManager
{
    /// <summary>
    /// Same names and order as WifiSecurity, which it is cast to.
    /// </summary>
    public enum WiFiNetworkSecurity
    {
        Open,
        WEP,
        WPAPersonal,
        WPAEnterprise,
        WPA2Personal,
        WPA2Enterprise,
        WPA3Personal,
        WPA3Enterprise
    }
}
