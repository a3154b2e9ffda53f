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
        int offset = 0, read;
        while (offset < buffer.Length && (read = stream.Read(buffer, offset, buffer.Length - offset)) > 0)
            offset += read;
        return buffer;
    }

    /// <summary>
    /// Same sizing rule as ReadToEndRaw; the token cancels the reads.
    /// </summary>
    public static async Task<byte[]> ReadToEndRawAsync(this Stream stream, CancellationToken token = default)
    {
        var buffer = new byte[stream.Length];
        int offset = 0, read;
        while (offset < buffer.Length && (read = await stream.ReadAsync(buffer, offset, buffer.Length - offset, token)) > 0)
            offset += read;
        return buffer;
    }
}
