using System;
using System.Runtime.Serialization;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Holds three nullable flags; each flag has three states, since null is distinct from false in
/// both equality and hashing.
/// </summary>
[DataContract]
public class TrainingTemplateResponseDTODurationUnits
  : IEquatable<TrainingTemplateResponseDTODurationUnits>
{
  /// <summary>
  /// Gets or Sets DurationEstimated.
  /// </summary>
  [JsonPropertyName("durationEstimated")]
  public bool? DurationEstimated { get; set; }

  /// <summary>
  /// Gets or Sets DateBased.
  /// </summary>
  [JsonPropertyName("dateBased")]
  public bool? DateBased { get; set; }

  /// <summary>
  /// Gets or Sets TimeBased.
  /// </summary>
  [JsonPropertyName("timeBased")]
  public bool? TimeBased { get; set; }

  /// <inheritdoc />
  public override string ToString()
  {
    StringBuilder sb = new StringBuilder();
    sb.Append("class TrainingTemplateResponseDTODurationUnits {\n");
    sb.Append("  DurationEstimated: ")
      .Append(DurationEstimated)
      .Append('\n');
    sb.Append("  DateBased: ")
      .Append(DateBased)
      .Append('\n');
    sb.Append("  TimeBased: ")
      .Append(TimeBased)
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

    return obj.GetType() == GetType()
      && Equals((TrainingTemplateResponseDTODurationUnits)obj);
  }

  /// <summary>
  /// Returns true if TrainingTemplateResponseDTODurationUnits instances are equal.
  /// </summary>
  /// <param name="other">
  /// Instance of TrainingTemplateResponseDTODurationUnits to be compared
  /// </param>
  /// <returns>true/false based on equality checks</returns>
  public bool Equals(TrainingTemplateResponseDTODurationUnits? other)
  {
    if (other is null)
    {
      return false;
    }

    if (ReferenceEquals(this, other))
    {
      return true;
    }

    // Two instances with all flags null compare equal.
    return (
      DurationEstimated == other.DurationEstimated
      || DurationEstimated is not null
      && DurationEstimated.Equals(other.DurationEstimated)
    )
    && (
      DateBased == other.DateBased
      || DateBased is not null
      && DateBased.Equals(other.DateBased)
    )
    && (
      TimeBased == other.TimeBased
      || TimeBased is not null
      && TimeBased.Equals(other.TimeBased)
    );
  }

  /// <summary>
  /// Returns a hash code for this object
  /// </summary>
  /// <returns>Hash code</returns>
  public override int GetHashCode()
  {
    unchecked // Overflow is fine, just wrap
    {
      // With every flag null no field is added, so the hash is just 41. For example, DateBased =
      // true alone gives 41 * 59 + true.GetHashCode() = 2420.
      int hash = 41;
      // Suitable nullity checks etc, of course :)
      if (DurationEstimated is not null)
      {
        hash = hash * 59 + DurationEstimated.GetHashCode();
      }

      if (DateBased is not null)
      {
        hash = hash * 59 + DateBased.GetHashCode();
      }

      if (TimeBased is not null)
      {
        hash = hash * 59 + TimeBased.GetHashCode();
      }

      return hash;
    }
  }

  #region Operators
#pragma warning disable 1591

  /// <summary>
  /// Comparing two null references gives true.
  /// </summary>
  public static bool operator ==(
    TrainingTemplateResponseDTODurationUnits left,
    TrainingTemplateResponseDTODurationUnits right
  ) => Equals(left, right);

  public static bool operator !=(
    TrainingTemplateResponseDTODurationUnits left,
    TrainingTemplateResponseDTODurationUnits right
  ) => !Equals(left, right);

#pragma warning restore 1591
  #endregion Operators
}
