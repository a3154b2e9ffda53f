/*
 * Pairs the sender and SMTP settings, both required at construction.
 */
namespace WelreNo.CyleZo.API.Options;

public class MailOptions {
    public required MailSenderOptions Sender { get; set; }
    public required SmtpClientOptions Smtp { get; set; }
}
