namespace WelreNo.CyleZo.API.Attributes;

/// <summary>
/// Marks an entity configuration that applies to the SQLite model. Not inherited: the common
/// base carries both markers, and only the class that states a marker is picked.
/// </summary>
[AttributeUsage(AttributeTargets.Class, Inherited = false)]
public sealed class SQLiteConfigurationAttribute : Attribute
{
}

/// <summary>
/// Marks an entity configuration that applies to the MariaDB model. Not inherited, as above.
/// </summary>
[AttributeUsage(AttributeTargets.Class, Inherited = false)]
public sealed class MariaDBConfigurationAttribute : Attribute
{
}
