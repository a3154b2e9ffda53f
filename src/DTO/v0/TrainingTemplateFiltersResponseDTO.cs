using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using WelreNo.CyleZo.API.Extensions;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Item filters.
/// </summary>
[DataContract]
public class TrainingTemplateFiltersResponseDTO
  : IEquatable<TrainingTemplateFiltersResponseDTO>
{
  /// <summary>
  /// Gets or Sets Packages.
  /// </summary>
  [JsonPropertyName("packages")]
  public List<ClassificationPackageResponseDTO>? Packages { get; set; }

  /// <summary>
  /// Gets or Sets TrainingTypes.
  /// </summary>
  [JsonPropertyName("trainingTypes")]
  public List<TrainingTypeResponseDTO>? TrainingTypes { get; set; }

  /// <summary>
  /// Gets or Sets BodyParts.
  /// </summary>
  [JsonPropertyName("bodyParts")]
  public List<BodyPartResponseDTO>? BodyParts { get; set; }

  /// <summary>
  /// Gets or Sets Icd10Diagnosis.
  /// </summary>
  [JsonPropertyName("icd10Diagnosis")]
  public List<Icd10DiagnoseResponseDTO>? Icd10Diagnosis { get; set; }

  /// <inheritdoc />
  public override string ToString()
  {
    // Each list is appended with its own ToString, so the output shows the list type name rather
    // than the items it holds.
    StringBuilder sb = new StringBuilder();
    sb.Append("class TrainingTemplateFiltersResponseDTO {\n");
    sb.Append("  Packages: ")
      .Append(Packages)
      .Append('\n');
    sb.Append("  TrainingTypes: ")
      .Append(TrainingTypes)
      .Append('\n');
    sb.Append("  BodyParts: ")
      .Append(BodyParts)
      .Append('\n');
    sb.Append("  Icd10Diagnosis: ")
      .Append(Icd10Diagnosis)
      .Append('\n');
    sb.Append("}\n");
    return sb.ToString();
  }

  /// <summary>
  /// Returns a JSON string of this object
  /// </summary>
  /// <returns>JSON string</returns>
  public string ToJson() =>
    JsonSerializer.Serialize(
      this,
      new JsonSerializerOptions
      {
        WriteIndented = true, // this is just for a nicer "logging" output
      }
    );

  /// <inheritdoc />
  public override bool Equals(object? obj)
  {
    if (obj is null)
    {
      return false;
    }

    if (ReferenceEquals(this, obj))
    {
      return true;
    }

    // Matching the exact runtime type keeps a derived instance from comparing equal to a base
    // instance, so equality stays symmetric.
    return obj.GetType() == GetType()
      && Equals((TrainingTemplateFiltersResponseDTO)obj);
  }

  /// <summary>
  /// Returns true if TrainingTemplateFiltersResponseDTO instances are equal.
  /// </summary>
  /// <param name="other">Instance of TrainingTemplateFiltersResponseDTO to be compared</param>
  /// <returns>true/false based on equality checks</returns>
  public bool Equals(
    TrainingTemplateFiltersResponseDTO? other
  )
  {
    if (other is null)
    {
      return false;
    }

    if (ReferenceEquals(this, other))
    {
      return true;
    }

    // Lists count as equal when both are null or hold equal items in the same order; an empty list
    // and a null list are not equal.
    return (
      Packages == other.Packages
      || Packages is not null
      && other.Packages is not null
      && Packages.SequenceEqual(other.Packages)
    )
    && (
      TrainingTypes == other.TrainingTypes
      || TrainingTypes is not null
      && other.TrainingTypes is not null
      && TrainingTypes.SequenceEqual(other.TrainingTypes)
    )
    && (
      BodyParts == other.BodyParts
      || BodyParts is not null
      && other.BodyParts is not null
      && BodyParts.SequenceEqual(other.BodyParts)
    )
    && (
      Icd10Diagnosis == other.Icd10Diagnosis
      || Icd10Diagnosis is not null
      && other.Icd10Diagnosis is not null
      && Icd10Diagnosis.SequenceEqual(other.Icd10Diagnosis)
    );
  }

  /// <summary>
  /// Returns a hash code for this object
  /// </summary>
  /// <returns>Hash code</returns>
  public override int GetHashCode()
  {
    // Several fields overflow int after a few multiplications by 59; unchecked lets them wrap
    // instead of throwing when the project builds with overflow checking.
    unchecked // Overflow is fine, just wrap
    {
      int hash = 41;
      // Suitable nullity checks etc, of course :)
      if (Packages is not null)
      {
        // This combines the items' hashes, so two lists that compare equal by their items give the
        // same hash code.
        hash = hash * 59 + Packages.SequenceHashCode();
      }

      if (TrainingTypes is not null)
      {
        hash = hash * 59 + TrainingTypes.SequenceHashCode();
      }

      if (BodyParts is not null)
      {
        hash = hash * 59 + BodyParts.SequenceHashCode();
      }

      if (Icd10Diagnosis is not null)
      {
        hash = hash * 59 + Icd10Diagnosis.SequenceHashCode();
      }

      return hash;
    }
  }

  #region Operators
#pragma warning disable 1591

  /// <summary>
  /// The static Equals takes care of nulls on either side before it calls the virtual Equals, so
  /// comparing null with null gives true.
  /// </summary>
  public static bool operator ==(
    TrainingTemplateFiltersResponseDTO left,
    TrainingTemplateFiltersResponseDTO right
  ) => Equals(left, right);

  public static bool operator !=(
    TrainingTemplateFiltersResponseDTO left,
    TrainingTemplateFiltersResponseDTO right
  ) => !Equals(left, right);

#pragma warning restore 1591
  #endregion Operators
}
