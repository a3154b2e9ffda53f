/*
 * Holds a required provider name plus optional per-provider sections that may be null.
 */
using System;

namespace WelreNo.CyleZo.API.Options;

public class DatabaseOptions {
    public required String Provider { get; set; }
    public MariaDBOptions? MariaDB { get; set; }
    public SQLiteOptions? SQLite { get; set; }
}
