/*
 * Random source: fills arrays or spans with random bytes, optionally all nonzero, draws integers
 * with an exclusive upper bound, and creates version 4 Guids.
 */
using System;

namespace WelreNo.CyleZo.API.Services
{
    public interface ICryptographicService
    {
        void GetBytes(byte[] data);
        void GetBytes(byte[] data, int offset, int count);
        byte[] GetBytes(int count);
        void GetBytes(Span<byte> data);

        void GetNonZeroBytes(byte[] data);
        void GetNonZeroBytes(Span<byte> data);

        int GetInt32();
        int GetInt32(int toExclusive);
        int GetInt32(int fromInclusive, int toExclusive);

        Guid GetGuidV4();
    }
}
