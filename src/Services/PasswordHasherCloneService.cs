/*
 * Hashes and verifies passwords with PBKDF2 in the ASP.NET Core Identity V2 and V3 layouts, taking
 * the password as a char array. The service delegates to a private PasswordHasher built with
 * default options. HashPassword picks the layout from the compatibility mode and Base64-encodes a
 * format marker, the salt and the derived subkey. VerifyHashedPassword reads the marker back,
 * chooses the matching verifier and decides whether a rehash is needed. All derivation goes
 * through CreateHash, which converts the characters to UTF-8 and clears that byte copy afterwards.
 */
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Services.Otp;
using System.Security.Cryptography;
using Microsoft.AspNetCore.Identity;
using System.Text;
using Microsoft.AspNetCore.Cryptography.KeyDerivation;

namespace WelreNo.CyleZo.API.Services
{
    internal sealed class PasswordHasherCloneService : IPasswordService
    {
        /// <summary>
        /// Passing null makes the constructor use a default PasswordHasherOptions, so the mode and
        /// iteration count are that class's defaults.
        /// </summary>
        private readonly PasswordHasher _hasher = new(null);

        public string GetPasswordHash(char[] password) => _hasher.HashPassword(password);

        public PasswordVerificationResult IsValidPassword(char[] password, string passwordHash) => _hasher.VerifyHashedPassword(password, passwordHash);
    

        private sealed class PasswordHasher
        {
            private readonly PasswordHasherCompatibilityMode _compatibilityMode;
            /// <summary>
            /// Set only in IdentityV3 mode; in IdentityV2 mode it stays 0.
            /// </summary>
            private readonly int _iterCount;
            private readonly RandomNumberGenerator _rng;

            public PasswordHasher(PasswordHasherOptions? options = null)
            {
                options ??= new PasswordHasherOptions();
                _compatibilityMode = options.CompatibilityMode;
                switch (_compatibilityMode)
                {
                    case PasswordHasherCompatibilityMode.IdentityV2:
                        // nothing else to do
                        break;

                    case PasswordHasherCompatibilityMode.IdentityV3:
                        _iterCount = options.IterationCount;
                        // Zero or negative counts are rejected here, when the hasher is built,
                        // rather than when a password is first hashed.
                        if (_iterCount < 1) { throw new InvalidOperationException("Invalid PasswordHasher iteration count"); }
                        break;

                    default:
                        throw new InvalidOperationException("Invalid PasswordHasher compatibility mode");
                }
                _rng = RandomNumberGenerator.Create();
            }

            public string HashPassword(char[] password)
            {
                if (password == null) { throw new ArgumentNullException(nameof(password)); }

                switch (_compatibilityMode)
                {
                    case PasswordHasherCompatibilityMode.IdentityV2:
                        return Convert.ToBase64String(HashPasswordV2(password, _rng));

                    case PasswordHasherCompatibilityMode.IdentityV3:
                        return Convert.ToBase64String(HashPasswordV3(password, _rng));

                    default:
                        throw new InvalidOperationException("Invalid PasswordHasher compatibility mode");
                }
            }

            // Compatible with ASP.NET Core Identity V2 hash protocol.
            // Hashed password with versioning and salt:
            //  - Version 0
            //  - Pbkdf2 with HMACSHA1, 128-bit salt, 256-bit subkey, 1000 iterations
            private static byte[] HashPasswordV2(char[] password, RandomNumberGenerator rng)
            {
                const int SaltSize = 128 / 8; // 128 bits
                const int Pbkdf2IterCount = 1000; // default for Rfc2898DeriveBytes

                var salt = new byte[SaltSize];
                rng.GetBytes(salt);
                var subkey = CreateHash(password, salt, KeyDerivationPrf.HMACSHA1, Pbkdf2IterCount, 256 / 8);

                // The layout is 1 marker byte, 16 salt bytes and 32 subkey bytes, 49 bytes in all.
                // VerifyHashedPasswordV2 requires exactly this length.
                var outputBytes = new byte[1 + salt.Length + subkey.Length];
                outputBytes[0] = 0x00; // write hash format marker
                Buffer.BlockCopy(salt, 0, outputBytes, 1, salt.Length);
                Buffer.BlockCopy(subkey, 0, outputBytes, 1 + salt.Length, subkey.Length);
                return outputBytes;
            }

            // Hashed password with versioning and salt:
            //  - Version 1
            //  - Pbkdf2 with HMACSHA512, 128-bit salt, 256-bit subkey, configured iteration count
            private byte[] HashPasswordV3(char[] password, RandomNumberGenerator rng) =>
                HashPasswordV3(password, rng,
                    prf: KeyDerivationPrf.HMACSHA512,
                    iterCount: _iterCount,
                    saltSize: 128 / 8,
                    numBytesRequested: 256 / 8);

            private static byte[] HashPasswordV3(char[] password, RandomNumberGenerator rng, KeyDerivationPrf prf, int iterCount, int saltSize, int numBytesRequested)
            {
                var salt = new byte[saltSize];
                rng.GetBytes(salt);
                var subkey = CreateHash(password, salt, prf, iterCount, numBytesRequested);

                // The 13-byte header is the marker plus three big-endian 4-byte fields at offsets
                // 1, 5 and 9 holding the PRF, iteration count and salt size. With the values
                // passed here, the output is 13 + 16 + 32 = 61 bytes. Storing these values lets
                // verification repeat the derivation even after the configured count changes.
                var outputBytes = new byte[13 + salt.Length + subkey.Length];
                outputBytes[0] = 0x01; // format marker
                WriteNetworkByteOrder(outputBytes, 1, (uint)prf);
                WriteNetworkByteOrder(outputBytes, 5, (uint)iterCount);
                WriteNetworkByteOrder(outputBytes, 9, (uint)saltSize);
                Buffer.BlockCopy(salt, 0, outputBytes, 13, salt.Length);
                // saltSize equals salt.Length, so the subkey starts right after the salt.
                Buffer.BlockCopy(subkey, 0, outputBytes, 13 + saltSize, subkey.Length);
                return outputBytes;
            }

            public PasswordVerificationResult VerifyHashedPassword(char[] providedPassword, string hashedPassword)
            {
                if (hashedPassword == null) { throw new ArgumentNullException(nameof(hashedPassword)); }
                if (providedPassword == null) { throw new ArgumentNullException(nameof(providedPassword)); }

                // Invalid Base64 makes FromBase64String throw a FormatException, which is not
                // caught here. An empty payload or an unknown marker returns Failed instead.
                var decodedHashedPassword = Convert.FromBase64String(hashedPassword);

                // read the format marker from the hashed password
                if (decodedHashedPassword.Length == 0) { return PasswordVerificationResult.Failed; }
                switch (decodedHashedPassword[0])
                {
                    case 0x00:
                        if (VerifyHashedPasswordV2(decodedHashedPassword, providedPassword))
                        {
                            // This is an old password hash format - the caller needs to rehash if we're not running in an older compat mode.
                            return (_compatibilityMode == PasswordHasherCompatibilityMode.IdentityV3)
                                ? PasswordVerificationResult.SuccessRehashNeeded
                                : PasswordVerificationResult.Success;
                        }
                        return PasswordVerificationResult.Failed;

                    case 0x01:
                        int iterCount;
                        KeyDerivationPrf prf;
                        if (VerifyHashedPasswordV3(decodedHashedPassword, providedPassword, out iterCount, out prf))
                        {
                            // If this hasher was configured with a higher iteration count, change the entry now.
                            return (iterCount < _iterCount || prf == KeyDerivationPrf.HMACSHA1 || prf == KeyDerivationPrf.HMACSHA256)
                                ? PasswordVerificationResult.SuccessRehashNeeded
                                : PasswordVerificationResult.Success;
                        }
                        return PasswordVerificationResult.Failed;

                    default:
                        return PasswordVerificationResult.Failed; // unknown format marker
                }
            }

            private static bool VerifyHashedPasswordV2(byte[] hashedPassword, char[] password)
            {
                const int passwordHashByteLength = 128 / 8;
                // Any length other than 49 bytes fails before any hashing work is done.
                if (hashedPassword.Length != 1 + passwordHashByteLength + 256 / 8) { return false; }
                var salt = new byte[passwordHashByteLength];
                Buffer.BlockCopy(hashedPassword, 1, salt, 0, salt.Length);
                var expectedSubkey = new byte[256 / 8];
                Buffer.BlockCopy(hashedPassword, 1 + salt.Length, expectedSubkey, 0, expectedSubkey.Length);

                // Hash the incoming password and verify it
                var actualSubkey = CreateHash(password, salt, KeyDerivationPrf.HMACSHA1, 1000, 256 / 8); // default 1000
                // FixedTimeEquals takes the same time wherever the bytes differ, so timing does
                // not reveal how much of the subkey matched.
                return CryptographicOperations.FixedTimeEquals(actualSubkey, expectedSubkey);
            }

            private static bool VerifyHashedPasswordV3(byte[] hashedPassword, char[] password, out int iterCount, out KeyDerivationPrf prf)
            {
                // The out parameters are assigned first so they hold defined values when the
                // method returns false early or from the catch.
                iterCount = 0;
                prf = KeyDerivationPrf.HMACSHA1;

                try
                {
                    // Read header information
                    prf = (KeyDerivationPrf)ReadNetworkByteOrder(hashedPassword, 1);
                    iterCount = (int)ReadNetworkByteOrder(hashedPassword, 5);
                    // The salt length is read unsigned, so a value above Int32.MaxValue turns
                    // negative after the cast and fails the check below. Several other malformed
                    // payloads throw and are turned into false by the catch: a salt length beyond
                    // the payload makes BlockCopy throw, an unknown PRF makes GetHashAlgorithm
                    // throw, a payload under 13 bytes fails on these reads, and a non-positive
                    // iteration count is rejected by Rfc2898DeriveBytes.
                    int saltLength = (int)ReadNetworkByteOrder(hashedPassword, 9);

                    // Read the salt: must be >= 128 bits
                    if (saltLength < 128 / 8) { return false; }
                    var salt = new byte[saltLength];
                    Buffer.BlockCopy(hashedPassword, 13, salt, 0, salt.Length);

                    // Read the subkey (the rest of the payload): must be >= 128 bits
                    var subkeyLength = hashedPassword.Length - 13 - salt.Length;
                    if (subkeyLength < 128 / 8) { return false; }
                    var expectedSubkey = new byte[subkeyLength];
                    Buffer.BlockCopy(hashedPassword, 13 + salt.Length, expectedSubkey, 0, expectedSubkey.Length);

                    // Hash the incoming password and verify it
                    var actualSubkey = CreateHash(password, salt, prf, iterCount, subkeyLength);
                    return CryptographicOperations.FixedTimeEquals(actualSubkey, expectedSubkey);
                }
                catch
                {
                    // This should never occur except in the case of a malformed payload, where
                    // we might go off the end of the array. Regardless, a malformed payload
                    // implies verification failed.
                    return false;
                }
            }

            /// <summary>
            /// Big-endian read; for example, bytes 00 00 27 10 at the offset give 10000.
            /// </summary>
            private static uint ReadNetworkByteOrder(byte[] buffer, int offset) => ((uint)buffer[offset + 0] << 24) | ((uint)buffer[offset + 1] << 16) | ((uint)buffer[offset + 2] << 8) | ((uint)buffer[offset + 3]);

            private static void WriteNetworkByteOrder(byte[] buffer, int offset, uint value)
            {
                buffer[offset + 0] = (byte)(value >> 24);
                buffer[offset + 1] = (byte)(value >> 16);
                buffer[offset + 2] = (byte)(value >> 8);
                // Inverse of ReadNetworkByteOrder: writing 10000 stores 00 00 27 10.
                buffer[offset + 3] = (byte)(value >> 0);
            }

            private static byte[] CreateHash(char[] password, byte[] salt, KeyDerivationPrf prf, int iterationCount, int numBytesRequested)
            {
                static HashAlgorithmName GetHashAlgorithm(KeyDerivationPrf prf) => prf switch
                {
                    KeyDerivationPrf.HMACSHA1 => HashAlgorithmName.SHA1,
                    KeyDerivationPrf.HMACSHA256 => HashAlgorithmName.SHA256,
                    KeyDerivationPrf.HMACSHA512 => HashAlgorithmName.SHA512,
                    _ => throw new ArgumentOutOfRangeException(nameof(prf)),
                };

                var passwordBytes = Encoding.UTF8.GetBytes(password);
                try
                {
                    var hashAlgorithm = new Rfc2898DeriveBytes(passwordBytes, salt, iterationCount, GetHashAlgorithm(prf));
                    return hashAlgorithm.GetBytes(numBytesRequested);
                }
                finally
                {
                    // The UTF-8 copy is cleared in finally even if derivation throws; the caller's
                    // char array is left unchanged.
                    Array.Clear(passwordBytes);
                }
            }
        }
    }
}
