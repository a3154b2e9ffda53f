using System.Text.Json;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Abstractions;

namespace WelreNo.CyleZo.API.Extensions;

/// <summary>
/// Edits of the answer buffered by UseApiPassthrough, before it is sent.
/// </summary>
public static class HttpContextExtensions
{
    private static readonly JsonSerializerOptions Options = new(JsonSerializerDefaults.Web);

    /// <summary>
    /// Reads the buffered JSON answer as T, lets <paramref name="edit"/> change it and writes it back; error answers
    /// are left as they are.
    /// </summary>
    public static void AddMockValue<T>(this HttpContext context, Action<T> edit)
    {
        var body = context.Response.Body;
        if (context.Response.StatusCode is < 200 or > 299 || body.Length == 0)
            return;

        body.Position = 0;
        var value = JsonSerializer.Deserialize<T>(body, Options)!;
        edit(value);
        body.SetLength(0);
        JsonSerializer.Serialize(body, value, Options);
        context.Response.ContentLength = body.Length;
    }

    /// <summary>
    /// Replaces the buffered answer with <paramref name="result"/>, for actions that return no result of their own.
    /// </summary>
    public static Task WriteObjectResultAsync(this HttpResponse response, ObjectResult result)
    {
        response.Body.SetLength(0);
        response.ContentLength = null;
        return result.ExecuteResultAsync(new ActionContext(response.HttpContext, response.HttpContext.GetRouteData(), new ActionDescriptor()));
    }
}
