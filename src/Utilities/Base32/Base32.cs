/*
 * Holds one shared instance per Base32 alphabet, each created on first access to its property.
 * Lazy's default thread-safe mode builds just one instance even when first calls race. Every
 * caller then shares the same encoder.
 */
using System;

using WelreNo.CyleZo.API.Utilities.Base32.Interfaces;

namespace WelreNo.CyleZo.API.Utilities.Base32;

public static class Base32
{
    private static Lazy<IBase32> CrockfordLazy = new (
        () => new CrockfordBase32()
    );

    private static Lazy<IBase32> GeohashLazy = new (
        () => new GeohashBase32()
    );

    private static Lazy<IBase32> RfcLazy = new (
        () => new RfcBase32()
    );

    private static Lazy<IBase32> RfcHexLazy = new (
        () => new RfcBase32Hex()
    );

    private static Lazy<IBase32> WordSafeLazy = new (
        () => new WordSafeBase32()
    );

    private static Lazy<IBase32> ZBaseLazy = new (
        () => new ZBase32()
    );

    public static IBase32 Crockford => CrockfordLazy.Value;

    public static IBase32 Geohash => GeohashLazy.Value;

    public static IBase32 Rfc => RfcLazy.Value;

    public static IBase32 RfcHex => RfcHexLazy.Value;

    public static IBase32 WordSafe => WordSafeLazy.Value;

    public static IBase32 ZBase => ZBaseLazy.Value;
}
