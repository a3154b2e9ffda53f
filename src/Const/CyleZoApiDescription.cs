/*
 * Holds a display name, title and description for each API version in a private static map,
 * exposed read-only.
 */
using System.Collections.ObjectModel;
using Asp.Versioning;

namespace WelreNo.CyleZo.API.Const;

public class CyleZoApiDescription
{
	private static readonly Dictionary<ApiVersion, CyleZoApiDescription> Versions = new()
	{
		[new ApiVersion(0)] = new CyleZoApiDescription
		{
			Name = $"Pass-through",
			Title = "CyleZo API",
			Description = "API for CyleZo web application. Pass-through to https://old-api.example/api."
		},
		[new ApiVersion(1)] = new CyleZoApiDescription
		{
			Name = $"v1",
			Title = "CyleZo API",
			Description = "API for CyleZo web application."
		}
	};

	/// <summary>
	/// Each access wraps the same dictionary in a new read-only view rather than copying it.
	/// </summary>
	public static IReadOnlyDictionary<ApiVersion, CyleZoApiDescription> Get => new ReadOnlyDictionary<ApiVersion, CyleZoApiDescription>(Versions);

	public string Name { get; init; }
	public string Title { get; init; }
	public string Description { get; init; }

	/// <summary>
	/// Private, so instances exist only as the map's entries.
	/// </summary>
	private CyleZoApiDescription()
	{
	}
}
