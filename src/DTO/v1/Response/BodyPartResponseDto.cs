/*
 * Immutable response pairing a body part's Guid with its name, serialized as "id" and "name",
 * fixed once initialised.
 */
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

public sealed record BodyPartResponseDto
{
    private readonly Guid   _id;
    private readonly string _name;

    #pragma warning disable CS8618
    /// <summary>
    /// Copies both backing fields; as the record's copy constructor, a with expression calls it
    /// before applying new values.
    /// </summary>
    private BodyPartResponseDto(BodyPartResponseDto original)
    {
        _id     = original._id;
        _name   = original._name;
    }
    #pragma warning restore CS8618

    public BodyPartResponseDto()
    {
    }

    /// <summary>
    /// Идентификатор части тела
    /// </summary>
    [JsonPropertyName("id")]
    public Guid Id
    {
        get => _id;
        init => _id = value;
    }

    /// <summary>
    /// Наименование части тела
    /// </summary>
    [JsonPropertyName("name")]
    public string Name
    {
        get => _name;
        init => _name = value;
    }
}
