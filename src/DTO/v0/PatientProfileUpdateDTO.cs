using System.Runtime.Serialization;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Update payload that wraps PatientCardUpdateDTO. Equality and hash follow the card's own.
/// </summary>
[DataContract]
public class PatientProfileUpdateDTO : IEquatable<PatientProfileUpdateDTO>
{
    /// <summary>
    /// Gets or Sets PatientCard
    /// </summary>
    [JsonPropertyName("patientCard")]
    public PatientCardUpdateDTO? PatientCard { get; set; }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("class PatientProfileUpdateDTO {\n");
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
        // The nested card is written in full, including its measurements.
        return JsonSerializer.Serialize(this, new JsonSerializerOptions { WriteIndented = true });
    }

    /// <summary>
    /// Returns true if objects are equal
    /// </summary>
    /// <param name="obj">Object to be compared</param>
    /// <returns>Boolean</returns>
    public override bool Equals(object? obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        // The exact-type check means a derived instance never equals a base one.
        return obj.GetType() == GetType() && Equals((PatientProfileUpdateDTO)obj);
    }

    /// <summary>
    /// Returns true if PatientProfileUpdateDTO instances are equal
    /// </summary>
    /// <param name="other">Instance of PatientProfileUpdateDTO to be compared</param>
    /// <returns>Boolean</returns>
    public bool Equals(PatientProfileUpdateDTO? other)
    {
        if (other is null)
        {
            return false;
        }
        if (ReferenceEquals(this, other))
        {
            return true;
        }

        // Follows PatientCardUpdateDTO.Equals. Null cards on both sides count as equal.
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
            // The result is 41 for a null card, otherwise 2419 + the card hash. The card hash
            // includes a string hash, so the value changes between runs.
            int hashCode = 41;
            if (PatientCard != null)
            {
                hashCode = (hashCode * 59) + PatientCard.GetHashCode();
            }
            return hashCode;
        }
    }

    #region Operators

#pragma warning disable 1591

    public static bool operator ==(PatientProfileUpdateDTO? left, PatientProfileUpdateDTO? right)
    {
        // Binds to static object.Equals, which settles null cases and then calls the override
        // without recursing into ==.
        return Equals(left, right);
    }

    public static bool operator !=(PatientProfileUpdateDTO? left, PatientProfileUpdateDTO? right)
    {
        return !Equals(left, right);
    }

#pragma warning restore 1591

    #endregion Operators
}
