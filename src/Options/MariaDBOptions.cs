/*
 * Holds the MariaDB settings; Version stays null unless it is set.
 */
using System;

namespace WelreNo.CyleZo.API.Options;

public class MariaDBOptions {
    public Version? Version { get; set; }
}
