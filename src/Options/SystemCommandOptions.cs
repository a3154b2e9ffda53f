/*
 * Holds command settings; User defaults to "root", and the other values stay null unless set.
 */
namespace WelreNo.CyleZo.API.Options;

public class SystemCommandOptions {
    public string? Type { get; set; }
    public string User { get; set; } = "root";
    public string? Password { get; set; }
    public string? SshHostname { get; set; }
}
