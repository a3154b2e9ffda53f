/*
 * Holds the SMTP settings: a required server, optional port and credentials, and SSL on unless
 * turned off.
 */
namespace WelreNo.CyleZo.API.Options;

public class SmtpClientOptions {
    public required string Server { get; set; }
    public int? Port { get; set; }
    public bool UseSsl { get; set; } = true;
    public string? Username { get; set; }
    public string? Password { get; set; }
}
