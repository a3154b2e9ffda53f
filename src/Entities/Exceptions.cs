using WelreNo.CyleZo.API.Options;

namespace WelreNo.CyleZo.API.Entities;

/// <summary>
///     Exception that indicates <see cref="DatabaseOptions.Provider" /> is not one of the supported providers.
/// </summary>
public class InvalidDatabaseProviderException : Exception
{
	/// <summary>
	/// With no message, Exception falls back to its generic default text, which does not say which
	/// setting is wrong.
	/// </summary>
	public InvalidDatabaseProviderException() { }


	public InvalidDatabaseProviderException(string message) : base(message) { }


	/// <summary>
	/// Keeps the underlying error as InnerException, so the original cause stays visible when it is
	/// wrapped.
	/// </summary>
	public InvalidDatabaseProviderException(string message, Exception inner) : base(message, inner) { }
}

/// <summary>
///     Exception that indicates <see cref="DatabaseOptions" /> are missing
/// </summary>
public class MissingDatabaseConfigurationException : Exception
{
	/// <summary>
	/// These types derive directly from Exception with no shared base, so catching one never
	/// catches another.
	/// </summary>
	public MissingDatabaseConfigurationException() { }


	public MissingDatabaseConfigurationException(string message) : base(message) { }


	public MissingDatabaseConfigurationException(string message, Exception inner) : base(message, inner) { }
}

/// <summary>
///     Exception that indicates <see cref="DatabaseOptions"/> is missing ConnectionString.
/// </summary>
public class MissingDatabaseConnectionStringException : Exception
{
	public MissingDatabaseConnectionStringException() { }


	public MissingDatabaseConnectionStringException(string message) : base(message) { }


	public MissingDatabaseConnectionStringException(string message, Exception inner) : base(message, inner) { }
}

/// <summary>
///     Exception that indicates <see cref="DatabaseOptions"/> is missing MariaDbServerVersion.
/// </summary>
public class MissingMariaDbVersionException : Exception
{
	public MissingMariaDbVersionException() { }


	public MissingMariaDbVersionException(string message) : base(message) { }


	public MissingMariaDbVersionException(string message, Exception inner) : base(message, inner) { }
}
