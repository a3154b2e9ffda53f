using System;
using System.Runtime.Serialization;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Reference item made of an Id and a Name. Equality and hashing use both fields, so the same Id
/// with a different Name counts as unequal.
/// </summary>
[DataContract]
public class TrainingTypeResponseDTO
  : IEquatable<TrainingTypeResponseDTO>
{
  /// <summary>
  /// Gets or Sets Id.
  /// </summary>
  [JsonPropertyName("id")]
  public Guid? Id { get; set; }

  /// <summary>
  /// Gets or Sets Name.
  /// </summary>
  [JsonPropertyName("name")]
  public string? Name { get; set; }

  /// <inheritdoc />
  public override string ToString()
  {
    StringBuilder sb = new StringBuilder();
    sb.Append("class TrainingTypeResponseDTO {\n");
    sb.Append("  Id: ")
      .Append(Id)
      .Append('\n');
    sb.Append("  Name: ")
      .Append(Name)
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
      && Equals((TrainingTypeResponseDTO)obj);
  }

  /// <summary>
  /// Returns true if TrainingTypeResponseDTO instances are equal.
  /// </summary>
  /// <param name="other">Instance of TrainingTypeResponseDTO to be compared</param>
  /// <returns>true/false based on equality checks</returns>
  public bool Equals(TrainingTypeResponseDTO? other)
  {
    if (other is null)
    {
      return false;
    }

    if (ReferenceEquals(this, other))
    {
      return true;
    }

    // Name compares with the ordinal, case-sensitive string Equals.
    return (
      Id == other.Id
      || Id is not null
      && Id.Equals(other.Id)
    )
    && (
      Name == other.Name
      || Name is not null
      && Name.Equals(other.Name)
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
      // If both fields are null the hash is 41, the same as for any other instance with no values
      // set.
      int hash = 41;
      // Suitable nullity checks etc, of course :)
      if (Id is not null)
      {
        hash = hash * 59 + Id.GetHashCode();
      }

      if (Name is not null)
      {
        hash = hash * 59 + Name.GetHashCode();
      }

      return hash;
    }
  }

  #region Operators
#pragma warning disable 1591

  /// <summary>
  /// The operators go through the static object.Equals, so they also handle nulls.
  /// </summary>
  public static bool operator ==(
    TrainingTypeResponseDTO left,
    TrainingTypeResponseDTO right
  ) => Equals(left, right);

  public static bool operator !=(
    TrainingTypeResponseDTO left,
    TrainingTypeResponseDTO right
  ) => !Equals(left, right);

#pragma warning restore 1591
  #endregion Operators
}
