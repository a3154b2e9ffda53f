using System;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Primitives;

namespace WelreNo.CyleZo.API.Configuration;

public static class ApiPassthrough
{
	/// <summary>
	/// Must run before MVC so buffering and the response hooks wrap the whole request.
	/// </summary>
	public static IApplicationBuilder UseApiPassthrough(this IApplicationBuilder app)
	{
		app.Use(async (context, next) =>
		{
			// Lets the body be read again after model binding, so it can be forwarded.
			context.Request.EnableBuffering();
			// Runs when headers are sent, that is when the buffered answer is copied below.
			context.Response.UpdateSessionCookiePath();
			var (resp, tempsrc, orig) = context.Response.EnableResponseEdition();
			try
			{
				await next(context);
			}
			finally
			{
				// Restores the real stream even if the pipeline fails, so the error answer is not lost
				// into the buffer.
				resp.Body = orig;
			}
			// Copied after the pipeline rather than from an OnStarting callback: a server may hold the
			// client back until those callbacks end (the test server does), and then a copy larger than
			// its buffer never finishes.
			tempsrc.Seek(0, SeekOrigin.Begin);
			await tempsrc.CopyToAsync(orig);
		});

		return app;
	}

	/// <summary>
	/// Holds the response in memory; UseApiPassthrough copies it to the real stream.
	/// </summary>
	private static ResponseEditionData EnableResponseEdition(this HttpResponse response)
	{
		var tempStream = new MemoryStream();
		// The buffer is disposed with the response, not here.
		response.RegisterForDispose(tempStream);
		var originalStream = response.Body;
		response.Body = tempStream;
		return new ResponseEditionData(response, tempStream, originalStream);
	}

	private static HttpResponse UpdateSessionCookiePath(this HttpResponse response)
	{
		response.OnStarting((x) =>
		{
			var resp = (HttpResponse)x;
			if (resp.Headers.SetCookie != default(StringValues))
			{
				// Rewrites cookies set for the /api/ path to the root path, e.g. "Path=/api/"
				// becomes "Path=/"; other paths are left unchanged.
				resp.Headers.SetCookie = new(resp.Headers.SetCookie.Select(str => str?.Replace("Path=/api/", "Path=/")).ToArray());
			}
			return Task.CompletedTask;
		}, response);

		return response;
	}

	private sealed record ResponseEditionData(HttpResponse Response, MemoryStream TempStream, Stream OriginalStream);
}
