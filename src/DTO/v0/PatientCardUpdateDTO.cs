using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Update payload for a patient card. MaxLength(255) on the goal is checked only where
/// data-annotation validation runs. The setter itself accepts a string of any length.
/// </summary>
[DataContract]
public class PatientCardUpdateDTO : IEquatable<PatientCardUpdateDTO>
{
    /// <summary>
    /// Gets or Sets DiagnosisIcd10
    /// </summary>
    [JsonPropertyName("diagnosisIcd10")]
    public Guid? DiagnosisIcd10 { get; set; }

    /// <summary>
    /// Gets or Sets GoalOfPhysiotherapy
    /// </summary>
    [MaxLength(255)]
    [JsonPropertyName("goalOfPhysiotherapy")]
    public string? GoalOfPhysiotherapy { get; set; }

    /// <summary>
    /// Gets or Sets Measurements
    /// </summary>
    [JsonPropertyName("measurements")]
    public PatientPhysicalMeasurementsDTO? Measurements { get; set; }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("class PatientCardUpdateDTO {\n");
        sb.Append("  DiagnosisIcd10: ").Append(DiagnosisIcd10).Append('\n');
        sb.Append("  GoalOfPhysiotherapy: ").Append(GoalOfPhysiotherapy).Append('\n');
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

        // The exact-type check means a derived instance never equals a base one, which keeps
        // equality symmetric.
        return obj.GetType() == GetType() && Equals((PatientCardUpdateDTO)obj);
    }

    /// <summary>
    /// Returns true if PatientCardUpdateDTO instances are equal
    /// </summary>
    /// <param name="other">Instance of PatientCardUpdateDTO to be compared</param>
    /// <returns>Boolean</returns>
    public bool Equals(PatientCardUpdateDTO? other)
    {
        if (other is null) return false;
        if (ReferenceEquals(this, other)) return true;

        // For a nullable Guid, == is already true when both are null or both hold the same value.
        // The goal string compares ordinally and case-sensitively, so "Walk" and "walk" differ.
        return
            (
                DiagnosisIcd10 == other.DiagnosisIcd10 ||
                DiagnosisIcd10 != null &&
                DiagnosisIcd10.Equals(other.DiagnosisIcd10)
            ) &&
            (
                GoalOfPhysiotherapy == other.GoalOfPhysiotherapy ||
                GoalOfPhysiotherapy != null &&
                GoalOfPhysiotherapy.Equals(other.GoalOfPhysiotherapy)
            ) &&
            (
                Measurements == other.Measurements ||
                Measurements != null &&
                Measurements.Equals(other.Measurements)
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
            // Null fields are skipped. With all null the result is 41; with only the diagnosis
            // set it is 41 * 59 + its hash = 2419 + hash. String hashes vary between processes, so
            // this value must not be stored.
            int hashCode = 41;
            if (DiagnosisIcd10 != null)
                hashCode = (hashCode * 59) + DiagnosisIcd10.GetHashCode();
            if (GoalOfPhysiotherapy != null)
                hashCode = (hashCode * 59) + GoalOfPhysiotherapy.GetHashCode();
            if (Measurements != null)
                hashCode = (hashCode * 59) + Measurements.GetHashCode();
            return hashCode;
        }
    }

    #region Operators

#pragma warning disable 1591

    public static bool operator ==(PatientCardUpdateDTO? left, PatientCardUpdateDTO? right)
    {
        // With two arguments this binds to static object.Equals. That settles the null cases and
        // then calls the Equals override, so it never recurses into ==.
        return Equals(left, right);
    }

    public static bool operator !=(PatientCardUpdateDTO? left, PatientCardUpdateDTO? right)
    {
        return !Equals(left, right);
    }

#pragma warning restore 1591

    #endregion Operators
}
