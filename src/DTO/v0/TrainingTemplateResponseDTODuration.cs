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
/// Value object for a duration, with whole Seconds plus a Nano part and the Zero and Negative flags
/// as separate fields. Nothing here checks that those flags agree with Seconds or Nano.
/// </summary>
[DataContract]
public class TrainingTemplateResponseDTODuration
  : IEquatable<TrainingTemplateResponseDTODuration>
{
  /// <summary>
  /// Gets or Sets Seconds.
  /// </summary>
  [JsonPropertyName("seconds")]
  public long? Seconds { get; set; }

  /// <summary>
  /// Gets or Sets Units.
  /// </summary>
  [JsonPropertyName("units")]
  public List<TrainingTemplateResponseDTODurationUnits>? Units { get; set; }

  /// <summary>
  /// Gets or Sets Zero.
  /// </summary>
  [JsonPropertyName("zero")]
  public bool? Zero { get; set; }

  /// <summary>
  /// Gets or Sets Negative.
  /// </summary>
  [JsonPropertyName("negative")]
  public bool? Negative { get; set; }

  /// <summary>
  /// Gets or Sets Nano.
  /// </summary>
  [JsonPropertyName("nano")]
  public int? Nano { get; set; }

  /// <inheritdoc />
  public override string ToString()
  {
    StringBuilder sb = new StringBuilder();
    sb.Append("class TrainingTemplateResponseDTODuration {\n");
    sb.Append("  Seconds: ")
      .Append(Seconds)
      .Append('\n');
    sb.Append("  Units: ")
      .Append(Units)
      .Append('\n');
    sb.Append("  Zero: ")
      .Append(Zero)
      .Append('\n');
    sb.Append("  Negative: ")
      .Append(Negative)
      .Append('\n');
    sb.Append("  Nano: ")
      .Append(Nano)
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
      && Equals((TrainingTemplateResponseDTODuration)obj);
  }

  /// <summary>
  /// Returns true if TrainingTemplateResponseDTODuration instances are equal.
  /// </summary>
  /// <param name="other">Instance of TrainingTemplateResponseDTODuration to be compared</param>
  /// <returns>true/false based on equality checks</returns>
  public bool Equals(TrainingTemplateResponseDTODuration? other)
  {
    if (other is null)
    {
      return false;
    }

    if (ReferenceEquals(this, other))
    {
      return true;
    }

    // Units compares by order, so the same units listed in a different order make two durations
    // unequal.
    return (
      Seconds == other.Seconds
      || Seconds is not null
      && Seconds.Equals(other.Seconds)
    )
    && (
      Units == other.Units
      || Units is not null
      && other.Units is not null
      && Units.SequenceEqual(other.Units)
    )
    && (Zero == other.Zero || Zero is not null && Zero.Equals(other.Zero))
    && (
      Negative == other.Negative
      || Negative is not null
      && Negative.Equals(other.Negative)
    )
    && (Nano == other.Nano || Nano is not null && Nano.Equals(other.Nano));
  }

  /// <summary>
  /// Returns a hash code for this object
  /// </summary>
  /// <returns>Hash code</returns>
  public override int GetHashCode()
  {
    // Overflow from the repeated multiply-and-add wraps around instead of throwing.
    unchecked // Overflow is fine, just wrap
    {
      int hash = 41;
      // Suitable nullity checks etc, of course :)
      if (Seconds is not null)
      {
        hash = hash * 59 + Seconds.GetHashCode();
      }

      if (Units is not null)
      {
        // Units adds a hash of its items, in order.
        hash = hash * 59 + Units.SequenceHashCode();
      }

      if (Zero is not null)
      {
        hash = hash * 59 + Zero.GetHashCode();
      }

      if (Negative is not null)
      {
        hash = hash * 59 + Negative.GetHashCode();
      }

      if (Nano is not null)
      {
        hash = hash * 59 + Nano.GetHashCode();
      }

      return hash;
    }
  }

  #region Operators
#pragma warning disable 1591

  /// <summary>
  /// A null on either side is handled by the static Equals before any member is read.
  /// </summary>
  public static bool operator ==(
    TrainingTemplateResponseDTODuration left,
    TrainingTemplateResponseDTODuration right
  ) => Equals(left, right);

  public static bool operator !=(
    TrainingTemplateResponseDTODuration left,
    TrainingTemplateResponseDTODuration right
  ) => !Equals(left, right);

#pragma warning restore 1591
  #endregion Operators
}
