using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Extensions;

public static class StreamExtensions
{
    /// <summary>
    /// Sizes the buffer from Length, so the stream must be seekable and positioned at its start; a
    /// single Read may return fewer bytes than asked, leaving the tail zeroed.
    /// </summary>
    public static byte[] ReadToEndRaw(this Stream stream)
    {
        var buffer = new byte[stream.Length];
        stream.Read(buffer, 0, buffer.Length);
        return buffer;
    }

    /// <summary>
    /// Same sizing rule as ReadToEndRaw; the token only cancels the one read.
    /// </summary>
    public static async Task<byte[]> ReadToEndRawAsync(this Stream stream, CancellationToken token = default)
    {
        var buffer = new byte[stream.Length];
        await stream.ReadAsync(buffer, 0, buffer.Length, token);
        return buffer;
    }
}
