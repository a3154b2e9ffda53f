/*
 * Immutable response holding only a device serial number, serialized as "serialNumber".
 */
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

public sealed record DeviceSerialNumberResponseDto
{
    private readonly string _serialNumber;

    #pragma warning disable CS8618
    /// <summary>
    /// Copy constructor used by with expressions; it copies the single field.
    /// </summary>
    private DeviceSerialNumberResponseDto(DeviceSerialNumberResponseDto original)
    {
        _serialNumber     = original._serialNumber;
    }
    #pragma warning restore CS8618

    public DeviceSerialNumberResponseDto()
    {
    }

    /// <summary>
    /// Серийный номер устройства
    /// </summary>
    [JsonPropertyName("serialNumber")]
    public string SerialNumber
    {
        get => _serialNumber;
        init => _serialNumber     = value;
    }
}
