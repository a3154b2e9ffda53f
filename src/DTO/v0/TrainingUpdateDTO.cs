using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using WelreNo.CyleZo.API.Extensions;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Request body for updating a training. Comment carries a 1000-character MaxLength annotation,
/// which only takes effect when data-annotation validation runs; the setter does not enforce it.
/// </summary>
[DataContract]
public class TrainingUpdateDTO : IEquatable<TrainingUpdateDTO>
{
  /// <summary>
  /// Gets or Sets Comment.
  /// </summary>
  [MaxLength(1000)]
  [JsonPropertyName("comment")]
  public string? Comment { get; set; }

  /// <summary>
  /// Gets or Sets TrainingTemplateId.
  /// </summary>
  [JsonPropertyName("trainingTemplateId")]
  public Guid? TrainingTemplateId { get; set; }

  /// <summary>
  /// Gets or Sets TrainingData.
  /// </summary>
  [JsonPropertyName("trainingData")]
  public Dictionary<string, object>?
    TrainingData
  { get; set; }

  /// <inheritdoc />
  public override string ToString()
  {
    StringBuilder sb = new StringBuilder();
    sb.Append("class TrainingUpdateDTO {\n");
    sb.Append("  Comment: ")
      .Append(Comment)
      .Append('\n');
    sb.Append("  TrainingTemplateId: ")
      .Append(TrainingTemplateId)
      .Append('\n');
    sb.Append("  TrainingData: ")
      .Append(TrainingData)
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
      && Equals((TrainingUpdateDTO)obj);
  }

  /// <summary>
  /// Returns true if TrainingUpdateDTO instances are equal.
  /// </summary>
  /// <param name="other">Instance of TrainingUpdateDTO to be compared</param>
  /// <returns>true/false based on equality checks</returns>
  public bool Equals(TrainingUpdateDTO? other)
  {
    if (other is null)
    {
      return false;
    }

    if (ReferenceEquals(this, other))
    {
      return true;
    }

    // TrainingData is compared as an ordered sequence of key/value pairs, with its object values
    // compared through their own Equals.
    return (
      Comment == other.Comment
      || Comment is not null
      && Comment.Equals(other.Comment)
    )
    && (
      TrainingTemplateId == other.TrainingTemplateId
      || TrainingTemplateId is not null
      && TrainingTemplateId.Equals(
           other.TrainingTemplateId
         )
    )
    && (
      TrainingData == other.TrainingData
      || TrainingData is not null
      && other.TrainingData is not null
      && TrainingData.SequenceEqual(other.TrainingData)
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
      // Overflow from the repeated multiply-and-add wraps around instead of throwing.
      int hash = 41;
      // Suitable nullity checks etc, of course :)
      if (Comment is not null)
      {
        hash = hash * 59 + Comment.GetHashCode();
      }

      if (TrainingTemplateId is not null)
      {
        hash = hash * 59 + TrainingTemplateId.GetHashCode();
      }

      if (TrainingData is not null)
      {
        // TrainingData adds a hash of its entries, so equal contents give equal hashes.
        hash = hash * 59 + TrainingData.SequenceHashCode();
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
    TrainingUpdateDTO left,
    TrainingUpdateDTO right
  ) => Equals(left, right);

  public static bool operator !=(
    TrainingUpdateDTO left,
    TrainingUpdateDTO right
  ) => !Equals(left, right);

#pragma warning restore 1591
  #endregion Operators
}
