/*
 * Post-configures every cookie authentication scheme, whatever its name, to use the injected
 * ticket store as its SessionStore. The cookie then holds only a key to the stored ticket, and
 * this step runs after all Configure calls.
 */
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.Extensions.Options;

namespace WelreNo.CyleZo.API.Options.Configurations;

public class CookieAuthenticationOptionsConfiguration: IPostConfigureOptions<CookieAuthenticationOptions> {
    private readonly ITicketStore _ticketStore;
    public CookieAuthenticationOptionsConfiguration(ITicketStore ticketStore) {
        _ticketStore = ticketStore;
    }
    
    public void PostConfigure(string? name, CookieAuthenticationOptions options) {
        options.SessionStore = _ticketStore;
    }
}
