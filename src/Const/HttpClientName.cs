/*
 * String constants for HTTP client names, kept in one place so references match.
 */
namespace WelreNo.CyleZo.API.Const
{
    public static class HttpClientName
    {
        public const string PassThrough = "PassThrou";
        public const string LicenseServer = "LicenseServer";
    }
}
