/*
 * Middleware that makes the request body rereadable and swaps the response body for a memory
 * stream, which is copied to the real stream when the response starts. It also rewrites Set-Cookie
 * paths from /api/ to the site root. Both hooks are wired before the rest of the pipeline runs.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Primitives;

namespace WelreNo.CyleZo.API.Configuration;

public static class ApiPassthrough
{
	public static IApplicationBuilder UseApiPassthrough(this IApplicationBuilder app)
	{
		app.Use(async (context, next) =>
		{
			context.Request.EnableBuffering();
			// OnStarting callbacks run in reverse order of registration, so the copy registered on
			// the next line runs before this cookie rewrite.
			context.Response.UpdateSessionCookiePath();
			context.Response.EnableResponseEdition();
			await next(context);
		});

		return app;
	}

	private static HttpResponse EnableResponseEdition(this HttpResponse response)
	{
		var tempStream = new MemoryStream();
		response.RegisterForDispose(tempStream);
		var originalStream = response.Body;
		response.Body = tempStream;
		response.OnStarting(async x =>
		{
			var (resp, tempsrc, orig) = (ResponseEditionData)x;
			try
			{
				tempsrc.Seek(0, SeekOrigin.Begin);
				await tempsrc.CopyToAsync(orig);
			}
			finally
			{
				resp.Body = orig;
			}
		}, new ResponseEditionData(response, tempStream, originalStream));

		return response;
	}

	private static HttpResponse UpdateSessionCookiePath(this HttpResponse response)
	{
		response.OnStarting((x) =>
		{
			var resp = (HttpResponse)x;
			if (resp.Headers.SetCookie != default(StringValues))
			{
				// For example "session=x; Path=/api/" becomes "session=x; Path=/", while
				// "Path=/api" without the trailing slash is left unchanged.
				resp.Headers.SetCookie = new(resp.Headers.SetCookie.Select(str => str?.Replace("Path=/api/", "Path=/")).ToArray());
			}
			return Task.CompletedTask;
		}, response);

		return response;
	}

	private sealed record ResponseEditionData(HttpResponse Response, MemoryStream TempStream, Stream OriginalStream);
}
