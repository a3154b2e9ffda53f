/*
 * Immutable response describing a facility by Guid and name, with its owner's data nested as a
 * UserInfoResponseDto under "owner". Values are set through init accessors and cannot change
 * afterwards.
 */
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

public sealed record FacilityInfoResponseDto
{
    private readonly Guid                   _id;
    private readonly string                 _name;
    private readonly UserInfoResponseDto    _owner;

    #pragma warning disable CS8618
    private FacilityInfoResponseDto(FacilityInfoResponseDto original)
    {
        _id = original._id;
        _name = original._name;
        // The owner is copied by reference, so the copy and the original point to the same owner
        // object.
        _owner = original._owner;
    }
    #pragma warning restore CS8618

    /// <summary>
    /// Id stays Guid.Empty, and Name and Owner stay null, until they are initialised.
    /// </summary>
    public FacilityInfoResponseDto()
    {
    }

    /// <summary>
    /// Идентификатор учреждения
    /// </summary>
    [JsonPropertyName("id")]
    public Guid Id
    {
        get => _id;
        init => _id = value;
    }

    /// <summary>
    /// Наименование учреждения
    /// </summary>
    [JsonPropertyName("name")]
    public string Name
    {
        get => _name;
        init => _name = value;
    }

    /// <summary>
    /// Данные о владельце учреждения
    /// </summary>
    [JsonPropertyName("owner")]
    public UserInfoResponseDto Owner
    {
        get => _owner;
        init => _owner = value;
    }
}
