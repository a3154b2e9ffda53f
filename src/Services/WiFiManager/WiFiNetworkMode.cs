namespace WelreNo.CyleZo.API.Services.WiFiManager
{
    public enum WiFiNetworkMode
    {
        Infrastructure,
        AdHoc
    }
}
