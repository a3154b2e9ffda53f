/*
 * Turns environment variables into configuration entries, first rewriting "__" in each name to the
 * configuration key delimiter. Only names that start with the prefix are kept, with the prefix
 * removed. A name that also ends with the suffix is treated as a file path: the file's contents
 * become the value under the name without prefix and suffix, and a blank path or a missing file is
 * skipped. Each Load replaces Data outright, and keys are case-insensitive.
 */
using WelreNo.CyleZo.API.Options;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;

namespace WelreNo.CyleZo.API.Options.Configurations;

public class FileEnvironmentVariableConfiguration : ConfigurationProvider {
    private readonly IFileSystem _fileSystem;
    internal const string DefaultSuffix = "_FILE";

    private readonly string _prefix = string.Empty;
    private readonly string _normalizedPrefix = string.Empty;
    private readonly string? _suffix = DefaultSuffix;
    /// <summary>
    /// A suffix of "_FILE" has no "__" in it, so its normalized form is the same text.
    /// </summary>
    private readonly string? _normalizedSuffix = Normalize(DefaultSuffix);

    public FileEnvironmentVariableConfiguration(IFileSystem fileSystem) {
        _fileSystem = fileSystem;
    }

    public FileEnvironmentVariableConfiguration(IFileSystem fileSystem, string? prefix) {
        _fileSystem = fileSystem;
        _prefix = prefix ?? string.Empty;
        _normalizedPrefix = Normalize(_prefix);
    }

    /// <summary>
    /// Chains to the prefix constructor first. A null suffix becomes the empty string, and since
    /// every name ends with the empty string, every prefixed variable is then read as a file path.
    /// </summary>
    public FileEnvironmentVariableConfiguration(IFileSystem fileSystem, string? prefix, string? suffix): this(fileSystem, prefix) {
        _fileSystem = fileSystem;
        _suffix = suffix ?? string.Empty;
        _normalizedSuffix = Normalize(_suffix);
    }

    public override void Load() {
        Load(Environment.GetEnvironmentVariables());
    }

    public override string ToString()
        => $"{GetType().Name} Prefix: '{_prefix}', Suffix: '{_suffix}'";

    /// <summary>
    /// Keys are compared ignoring case, so when two variables end up with the same key, the one
    /// enumerated later overwrites the other. For example, "APP_X" and "APP_X_FILE" both map to
    /// "X".
    /// </summary>
    internal void Load(IDictionary envVariables) {
        var data = new Dictionary<string, string?>(StringComparer.OrdinalIgnoreCase);

        foreach (DictionaryEntry entry in envVariables) {
            var key = (string)entry.Key;
            var value = (string?)entry.Value;
            AddIfNormalizedKeyMatchesPrefix(data, Normalize(key)!, value);
        }

        Data = data;
    }

    private void AddIfNormalizedKeyMatchesPrefix(Dictionary<string, string?> data, string normalizedKey, string? value) {
        if (normalizedKey.StartsWith(_normalizedPrefix, StringComparison.OrdinalIgnoreCase)) {
            if (normalizedKey.EndsWith(_normalizedSuffix!, StringComparison.OrdinalIgnoreCase)) {
                if (string.IsNullOrWhiteSpace(value)) {
                    return;
                }
                // Relative paths resolve through the injected file system, which lets tests use a
                // mock file system.
                IFileInfo fileInfo = _fileSystem.FileInfo.New(value);
                if (!fileInfo.Exists) {
                    return;
                }

                using StreamReader stream = fileInfo.OpenText();
                string contents = stream.ReadToEnd();
                // Example with prefix "APP_": "APP_Mail__Smtp__Password_FILE" normalizes to
                // "APP_Mail:Smtp:Password_FILE", and cutting 4 leading and 5 trailing characters
                // leaves "Mail:Smtp:Password".
                var newKey = normalizedKey.Substring(_normalizedPrefix.Length, normalizedKey.Length - _normalizedPrefix.Length - _normalizedSuffix!.Length);
                data[newKey] = contents;
            } else {
                data[normalizedKey.Substring(_normalizedPrefix.Length)] = value;
            }
        }
    }

    private static string Normalize(string key)
        => key.Replace("__", ConfigurationPath.KeyDelimiter);
}
