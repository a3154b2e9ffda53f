using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using WelreNo.CyleZo.API.Converters;
using WelreNo.CyleZo.API.Extensions;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// TrainingTemplate.
/// </summary>
[DataContract]
public class TrainingTemplateResponseDTO
  : IEquatable<TrainingTemplateResponseDTO>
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

  /// <summary>
  /// Gets or Sets Exercises.
  /// </summary>
  [JsonPropertyName("exercises")]
  public Dictionary<string, object>?
    Exercises
  { get; set; }

  /// <summary>
  /// Gets or Sets BodyParts.
  /// </summary>
  [JsonPropertyName("bodyParts")]
  public List<BodyPartResponseDTO>? BodyParts { get; set; }

  /// <summary>
  /// Gets or Sets DiagnosisIcd10.
  /// </summary>
  [JsonPropertyName("diagnosisIcd10")]
  public List<Icd10DiagnoseResponseDTO>?
    DiagnosisIcd10
  { get; set; }

  /// <summary>
  /// Gets or Sets ClassificationPackages.
  /// </summary>
  [JsonPropertyName("classificationPackages")]
  public List<ClassificationPackageResponseDTO>?
    ClassificationPackages
  { get; set; }

  /// <summary>
  /// Gets or Sets TrainingType.
  /// </summary>
  [JsonPropertyName("trainingType")]
  public TrainingTypeResponseDTO? TrainingType { get; set; }

  /// <summary>
  /// Gets or Sets Description.
  /// </summary>
  [JsonPropertyName("description")]
  public string? Description { get; set; }

  /// <summary>
  /// Gets or Sets Duration.
  /// </summary>
  [JsonPropertyName("duration")]
  [JsonConverter(typeof(JsonTimeSpanConverter))]
  public TimeSpan? Duration { get; set; }

  /// <summary>
  /// Gets or Sets Favorite.
  /// </summary>
  [JsonPropertyName("favorite")]
  public bool? Favorite { get; set; }

  /// <summary>
  /// Gets or Sets Image.
  /// </summary>
  [JsonPropertyName("image")]
  public string? Image { get; set; }

  /// <summary>
  /// Gets or Sets UserCreated.
  /// </summary>
  [JsonPropertyName("userCreated")]
  public bool? UserCreated { get; set; }

  /// <summary>
  /// Gets or Sets Active.
  /// </summary>
  [JsonPropertyName("active")]
  public bool? Active { get; set; }

  /// <inheritdoc />
  public override string ToString()
  {
    // Exercises, BodyParts and the other collections print their type name, not their contents.
    StringBuilder sb = new StringBuilder();
    sb.Append("class TrainingTemplateResponseDTO {\n");
    sb.Append("  Id: ")
      .Append(Id)
      .Append('\n');
    sb.Append("  Name: ")
      .Append(Name)
      .Append('\n');
    sb.Append("  Exercises: ")
      .Append(Exercises)
      .Append('\n');
    sb.Append("  BodyParts: ")
      .Append(BodyParts)
      .Append('\n');
    sb.Append("  DiagnosisIcd10: ")
      .Append(DiagnosisIcd10)
      .Append('\n');
    sb.Append("  ClassificationPackages: ")
      .Append(ClassificationPackages)
      .Append('\n');
    sb.Append("  TrainingType: ")
      .Append(TrainingType)
      .Append('\n');
    sb.Append("  Description: ")
      .Append(Description)
      .Append('\n');
    sb.Append("  Duration: ")
      .Append(Duration)
      .Append('\n');
    sb.Append("  Favorite: ")
      .Append(Favorite)
      .Append('\n');
    sb.Append("  Image: ")
      .Append(Image)
      .Append('\n');
    sb.Append("  UserCreated: ")
      .Append(UserCreated)
      .Append('\n');
    sb.Append("  Active: ")
      .Append(Active)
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
      && Equals((TrainingTemplateResponseDTO)obj);
  }

  /// <summary>
  /// Returns true if TrainingTemplateResponseDTO instances are equal.
  /// </summary>
  /// <param name="other">Instance of TrainingTemplateResponseDTO to be compared</param>
  /// <returns>true/false based on equality checks</returns>
  public bool Equals(TrainingTemplateResponseDTO? other)
  {
    if (other is null)
    {
      return false;
    }

    if (ReferenceEquals(this, other))
    {
      return true;
    }

    // For value and string fields, a null on only one side is unequal, because the first check
    // fails and the second needs a non-null left side.
    return (
      Id == other.Id
      || Id is not null
      && Id.Equals(other.Id)
    )
    && (
      Name == other.Name
      || Name is not null
      && Name.Equals(other.Name)
    )
    && (
      Exercises == other.Exercises
      || Exercises is not null
      && other.Exercises is not null
      && Exercises.SequenceEqual(other.Exercises)
    )
    && (
      BodyParts == other.BodyParts
      || BodyParts is not null
      && other.BodyParts is not null
      && BodyParts.SequenceEqual(other.BodyParts)
    )
    && (
      DiagnosisIcd10 == other.DiagnosisIcd10
      || DiagnosisIcd10 is not null
      && other.DiagnosisIcd10 is not null
      && DiagnosisIcd10.SequenceEqual(other.DiagnosisIcd10)
    )
    && (
      ClassificationPackages == other.ClassificationPackages
      || ClassificationPackages is not null
      && other.ClassificationPackages is not null
      && ClassificationPackages.SequenceEqual(
           other.ClassificationPackages
         )
    )
    && (
      TrainingType == other.TrainingType
      || TrainingType is not null
      && TrainingType.Equals(other.TrainingType)
    )
    && (
      Description == other.Description
      || Description is not null
      && Description.Equals(other.Description)
    )
    && (
      Duration == other.Duration
      || Duration is not null
      && Duration.Equals(
           other.Duration
         )
    )
    && (
      Favorite == other.Favorite
      || Favorite is not null
      && Favorite.Equals(other.Favorite)
    )
    && (
      Image == other.Image
      || Image is not null
      && Image.Equals(other.Image)
    )
    && (
      UserCreated == other.UserCreated
      || UserCreated is not null
      && UserCreated.Equals(other.UserCreated)
    )
    && (
      Active == other.Active
      || Active is not null
      && Active.Equals(other.Active)
    );
  }

  /// <summary>
  /// Returns a hash code for this object
  /// </summary>
  /// <returns>Hash code</returns>
  public override int GetHashCode()
  {
    // Starting at 41 and multiplying by 59 before each add makes the result depend on field order
    // as well as on the values.
    unchecked // Overflow is fine, just wrap
    {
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

      if (Exercises is not null)
      {
        // The dictionary and list fields combine their items' hashes, so two equal instances hash
        // alike.
        hash = hash * 59 + Exercises.SequenceHashCode();
      }

      if (BodyParts is not null)
      {
        hash = hash * 59 + BodyParts.SequenceHashCode();
      }

      if (DiagnosisIcd10 is not null)
      {
        hash = hash * 59 + DiagnosisIcd10.SequenceHashCode();
      }

      if (ClassificationPackages is not null)
      {
        hash = hash * 59 + ClassificationPackages.SequenceHashCode();
      }

      if (TrainingType is not null)
      {
        hash = hash * 59 + TrainingType.GetHashCode();
      }

      if (Description is not null)
      {
        hash = hash * 59 + Description.GetHashCode();
      }

      if (Duration is not null)
      {
        // A null Duration is skipped, so it leaves the hash as it was instead of adding zero.
        hash = hash * 59 + Duration.GetHashCode();
      }

      if (Favorite is not null)
      {
        hash = hash * 59 + Favorite.GetHashCode();
      }

      if (Image is not null)
      {
        hash = hash * 59 + Image.GetHashCode();
      }

      if (UserCreated is not null)
      {
        hash = hash * 59 + UserCreated.GetHashCode();
      }

      if (Active is not null)
      {
        hash = hash * 59 + Active.GetHashCode();
      }

      return hash;
    }
  }

  #region Operators
#pragma warning disable 1591

  /// <summary>
  /// The operators are declared with non-nullable parameters, but a null on either side is still
  /// handled by the static Equals.
  /// </summary>
  public static bool operator ==(
    TrainingTemplateResponseDTO left,
    TrainingTemplateResponseDTO right
  ) => Equals(left, right);

  public static bool operator !=(
    TrainingTemplateResponseDTO left,
    TrainingTemplateResponseDTO right
  ) => !Equals(left, right);

#pragma warning restore 1591
  #endregion Operators
}
