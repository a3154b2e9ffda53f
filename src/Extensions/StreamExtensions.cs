using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Extensions;

public static class StreamExtensions
{
    /// <summary>
    /// Sizes the buffer from Length, so the stream must be seekable and positioned at its start;
    /// reads repeat until the buffer is full or the stream ends.
    /// </summary>
    public static byte[] ReadToEndRaw(this Stream stream)
    {
        var buffer = new byte[stream.Length];
        stream.ReadAtLeast(buffer, buffer.Length, throwOnEndOfStream: false);
        return buffer;
    }

    /// <summary>
    /// Same sizing rule as ReadToEndRaw; the token cancels the reads.
    /// </summary>
    public static async Task<byte[]> ReadToEndRawAsync(this Stream stream, CancellationToken token = default)
    {
        var buffer = new byte[stream.Length];
        await stream.ReadAtLeastAsync(buffer, buffer.Length, throwOnEndOfStream: false, token);
        return buffer;
    }
}
