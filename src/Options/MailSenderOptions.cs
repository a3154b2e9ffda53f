/*
 * Holds an optional name and a required email address for the sender.
 */
namespace WelreNo.CyleZo.API.Options;

public class MailSenderOptions {
    public string? Name { get; set; }
    public required string Email { get; set; }
}
