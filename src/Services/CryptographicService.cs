/*
 * Wraps the platform cryptographic random number generator behind ICryptographicService. Calls go
 * either to one owned RandomNumberGenerator instance or to the static RandomNumberGenerator
 * helpers, and Dispose releases only the owned instance.
 */
using System.Security.Cryptography;

namespace WelreNo.CyleZo.API.Services
{
    public sealed class CryptographicService : ICryptographicService
    {
        private readonly RandomNumberGenerator _rng = RandomNumberGenerator.Create();

        public void GetBytes(byte[] data) => _rng.GetBytes(data);

        public void GetBytes(byte[] data, int offset, int count) => _rng.GetBytes(data, offset, count);

        public byte[] GetBytes(int count) => RandomNumberGenerator.GetBytes(count);

        public void GetBytes(Span<byte> data) => _rng.GetBytes(data);

        public void GetNonZeroBytes(byte[] data) => _rng.GetNonZeroBytes(data);

        public void GetNonZeroBytes(Span<byte> data) => _rng.GetNonZeroBytes(data);

        /// <summary>
        /// The upper bound is exclusive, so results run from Int32.MinValue to Int32.MaxValue - 1.
        /// </summary>
        public int GetInt32() => GetInt32(Int32.MinValue, Int32.MaxValue);

        public int GetInt32(int toExclusive) => RandomNumberGenerator.GetInt32(toExclusive);

        public int GetInt32(int fromInclusive, int toExclusive) => RandomNumberGenerator.GetInt32(fromInclusive, toExclusive);

        public Guid GetGuidV4()
        {
            // Guid.NewGuid is used on Windows or on a runtime with major version 6 or higher;
            // otherwise the Guid is built directly from 16 bytes of the static generator.
            if (OperatingSystem.IsWindows() || Environment.Version.Major >= 6) { return Guid.NewGuid(); }
            return new Guid(GetBytes(16));
        }

        public void Dispose() => _rng.Dispose();
    }
}
