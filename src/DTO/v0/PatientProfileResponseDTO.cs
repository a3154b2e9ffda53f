using System.Runtime.Serialization;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Profile response that wraps the patient card. Text, equality and hash all follow the card.
/// </summary>
[DataContract]
public class PatientProfileResponseDTO : IEquatable<PatientProfileResponseDTO>
{
    /// <summary>
    /// Gets or Sets PatientCard
    /// </summary>
    [JsonPropertyName("patientCard")]
    public PatientCardResponseDTO? PatientCard { get; set; }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("class PatientProfileResponseDTO {\n");
        // Append(object) calls the card's ToString. A null card leaves nothing after the label.
        sb.Append("  PatientCard: ").Append(PatientCard).Append('\n');
        sb.Append("}\n");
        return sb.ToString();
    }

    /// <summary>
    /// Returns the JSON string presentation of the object
    /// </summary>
    /// <returns>JSON string presentation of the object</returns>
    public string ToJson()
    {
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

        // The exact-type check means a derived instance never equals a base one.
        return obj.GetType() == GetType() && Equals((PatientProfileResponseDTO)obj);
    }

    /// <summary>
    /// Returns true if PatientProfileResponseDTO instances are equal
    /// </summary>
    /// <param name="other">Instance of PatientProfileResponseDTO to be compared</param>
    /// <returns>Boolean</returns>
    public bool Equals(PatientProfileResponseDTO? other)
    {
        if (other is null) return false;
        if (ReferenceEquals(this, other)) return true;

        // Equality rests wholly on PatientCardResponseDTO's == and Equals. Two profiles with null
        // cards are equal.
        return
            (
                PatientCard == other.PatientCard ||
                PatientCard != null &&
                PatientCard.Equals(other.PatientCard)
            );
    }

    /// <summary>
    /// Gets the hash code
    /// </summary>
    /// <returns>Hash code</returns>
    public override int GetHashCode()
    {
        unchecked // Overflow is fine, just wrap
        {
            int hashCode = 41;
            // The result is 41 for a null card, otherwise 2419 + the card hash.
            if (PatientCard != null) hashCode = (hashCode * 59) + PatientCard.GetHashCode();
            return hashCode;
        }
    }

    #region Operators

#pragma warning disable 1591

    public static bool operator ==(PatientProfileResponseDTO? left, PatientProfileResponseDTO? right)
    {
        // Binds to static object.Equals, so null cases are settled without recursing into ==.
        return Equals(left, right);
    }

    public static bool operator !=(PatientProfileResponseDTO? left, PatientProfileResponseDTO? right)
    {
        return !Equals(left, right);
    }

#pragma warning restore 1591

    #endregion Operators
}
