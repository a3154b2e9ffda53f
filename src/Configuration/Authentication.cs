/*
 * Registers cookie authentication with a custom ticket serializer and ticket store, plus
 * authorization, and adds both middlewares in the order they need.
 */
using WelreNo.CyleZo.API.Options.Configurations;
using WelreNo.CyleZo.API.Session;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using System;

namespace WelreNo.CyleZo.API.Configuration;

public static class Authentication
{
	public static IServiceCollection AddAuthenticationAndAuthorization(this IServiceCollection services)
	{
		services.AddSingleton<IDataSerializer<AuthenticationTicket>, TicketSerializer>();
		services.AddSingleton<ITicketStore, AuthenticationSessionStore>();
		services.AddSingleton<IPostConfigureOptions<CookieAuthenticationOptions>, CookieAuthenticationOptionsConfiguration>();
		services.AddAuthentication()
			.AddCookie(o =>
			{
				o.Cookie.Name = "session";
				o.Cookie.HttpOnly = true;
				o.Cookie.SecurePolicy = Microsoft.AspNetCore.Http.CookieSecurePolicy.Always;
				o.Cookie.SameSite = Microsoft.AspNetCore.Http.SameSiteMode.Lax;
				o.ExpireTimeSpan = TimeSpan.FromMinutes(20);
				// With the 20-minute window, a request made after more than half of it has passed
				// reissues the cookie for a fresh 20 minutes.
				o.SlidingExpiration = true;
				// API clients get a bare 401 instead of the default redirect to a login page.
				o.Events.OnRedirectToLogin = context =>
				{
					context.Response.StatusCode = 401;
					return Task.CompletedTask;
				};
			});
		services.AddAuthorization();

		return services;
	}

	public static IApplicationBuilder UseAuthenticationAndAuthorization(this IApplicationBuilder app)
	{
		// Authentication must run first so the user is set before authorization checks it.
		app.UseAuthentication();
		app.UseAuthorization();
		return app;
	}
}
