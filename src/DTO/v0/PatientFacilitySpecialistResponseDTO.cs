using System.Runtime.Serialization;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Patient to specialist binding response.
/// </summary>
[DataContract]
public class PatientFacilitySpecialistResponseDTO : IEquatable<PatientFacilitySpecialistResponseDTO>
{
    /// <summary>
    /// Gets or Sets Id
    /// </summary>
    [JsonPropertyName("id")]
    public Guid? Id { get; set; }

    /// <summary>
    /// Gets or Sets FacilitySpecialist
    /// </summary>
    [JsonPropertyName("facilitySpecialist")]
    public FacilitySpecialistResponseDTO? FacilitySpecialist { get; set; }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("class PatientFacilitySpecialistResponseDTO {\n");
        sb.Append("  Id: ").Append(Id).Append('\n');
        // Append(object) calls the nested object's ToString. A null value leaves nothing after the
        // label.
        sb.Append("  FacilitySpecialist: ").Append(FacilitySpecialist).Append('\n');
        sb.Append("}\n");
        return sb.ToString();
    }

    /// <summary>
    /// Returns the JSON string presentation of the object
    /// </summary>
    /// <returns>JSON string presentation of the object</returns>
    public string ToJson()
    {
        // Every public property is written under its JsonPropertyName, and nested objects are
        // written in full. New options are built on each call.
        return JsonSerializer.Serialize(this, new JsonSerializerOptions { WriteIndented = true });
    }

    /// <summary>
    /// Returns true if objects are equal
    /// </summary>
    /// <param name="obj">Object to be compared</param>
    /// <returns>Boolean</returns>
    public override bool Equals(object? obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;

        // The exact-type check means a derived instance never equals a base one, which keeps
        // equality symmetric.
        return obj.GetType() == GetType() && Equals((PatientFacilitySpecialistResponseDTO)obj);
    }

    /// <summary>
    /// Returns true if PatientFacilitySpecialistResponseDTO instances are equal
    /// </summary>
    /// <param name="other">Instance of PatientFacilitySpecialistResponseDTO to be compared</param>
    /// <returns>Boolean</returns>
    public bool Equals(PatientFacilitySpecialistResponseDTO? other)
    {
        if (other is null) return false;
        if (ReferenceEquals(this, other)) return true;

        // FacilitySpecialist is compared through FacilitySpecialistResponseDTO's own == and
        // Equals, so that type's rules decide the result. Two null specialists count as equal.
        return
            (
                Id == other.Id ||
                Id != null &&
                Id.Equals(other.Id)
            ) &&
            (
                FacilitySpecialist == other.FacilitySpecialist ||
                FacilitySpecialist != null &&
                FacilitySpecialist.Equals(other.FacilitySpecialist)
            );
    }

    /// <summary>
    /// Gets the hash code
    /// </summary>
    /// <returns>Hash code</returns>
    public override int GetHashCode()
    {
        unchecked
        {
            // Null fields are skipped. With both null the result is 41; with only Id set it is
            // 2419 + the Id hash. This agrees with Equals only if the specialist's hash agrees
            // with its own Equals.
            int hashCode = 41;
            if (Id != null)
                hashCode = (hashCode * 59) + Id.GetHashCode();
            if (FacilitySpecialist != null) hashCode = (hashCode * 59) + FacilitySpecialist.GetHashCode();
            return hashCode;
        }
    }

    #region Operators

#pragma warning disable 1591

    public static bool operator ==(PatientFacilitySpecialistResponseDTO? left, PatientFacilitySpecialistResponseDTO? right)
    {
        // Binds to static object.Equals, which handles nulls and then calls the Equals override
        // without recursing into ==.
        return Equals(left, right);
    }

    public static bool operator !=(PatientFacilitySpecialistResponseDTO? left, PatientFacilitySpecialistResponseDTO? right)
    {
        return !Equals(left, right);
    }

#pragma warning restore 1591

    #endregion Operators
}
