// Written without nullable annotations: a member without [Required] is optional, as in the old API.
#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using WelreNo.CyleZo.API.Extensions;

namespace WelreNo.CyleZo.API.DTO.v0
{ 
    /// <summary>
    /// Holds a user profile id plus an optional name and four optional id lists. System.Text.Json
    /// binds them by JsonPropertyName, and the validation attributes apply only where
    /// DataAnnotations validation runs.
    /// </summary>
    [DataContract]
    public class TrainingTemplateFiltersDTO : IEquatable<TrainingTemplateFiltersDTO>
    { 
        /// <summary>
        /// Nullable so that a body without userProfileId leaves null, which [Required] reports.
        /// </summary>
        [Required]
        [JsonPropertyName("userProfileId")]
        public Guid? UserProfileId { get; set; }
        
        /// <summary>
        /// Null passes, so the name filter stays optional; 255 characters pass and 256 fail.
        /// </summary>
        [MaxLength(255)]
        [JsonPropertyName("name")]
        public string Name { get; set; }
        
        /// <summary>
        /// Each list may be null, empty or hold null entries. A JSON null inside the array becomes
        /// a null element, and null elements match each other in Equals.
        /// </summary>
        [JsonPropertyName("classificationPackageIds")]
        public List<Guid?> ClassificationPackageIds { get; set; }
        
        [JsonPropertyName("trainingTypeIds")]
        public List<Guid?> TrainingTypeIds { get; set; }
        
        [JsonPropertyName("bodyPartIds")]
        public List<Guid?> BodyPartIds { get; set; }
        
        [JsonPropertyName("icd10DiagnoseIds")]
        public List<Guid?> Icd10DiagnoseIds { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class TrainingTemplateFiltersDTO {\n");
            sb.Append("  UserProfileId: ").Append(UserProfileId).Append('\n');
            sb.Append("  Name: ").Append(Name).Append('\n');
            // Appending a list writes its type name, not its ids, because List<T> does not
            // override ToString; a null list appends nothing after the label.
            sb.Append("  ClassificationPackageIds: ").Append(ClassificationPackageIds).Append('\n');
            sb.Append("  TrainingTypeIds: ").Append(TrainingTypeIds).Append('\n');
            sb.Append("  BodyPartIds: ").Append(BodyPartIds).Append('\n');
            sb.Append("  Icd10DiagnoseIds: ").Append(Icd10DiagnoseIds).Append('\n');
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // Lists are written as JSON arrays in their stored order, with a null list written as
            // null and a null element as null.
            return JsonSerializer.Serialize(this, new JsonSerializerOptions { WriteIndented = true });
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact-type check keeps a derived instance from equalling a base one with the
            // same members, so Equals stays symmetric.
            return obj.GetType() == GetType() && Equals((TrainingTemplateFiltersDTO)obj);
        }

        /// <summary>
        /// Returns true if TrainingTemplateFiltersDTO instances are equal
        /// </summary>
        /// <param name="other">Instance of TrainingTemplateFiltersDTO to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TrainingTemplateFiltersDTO other)
        {
            if (other is null) 
                return false;
            if (ReferenceEquals(this, other)) 
                return true;

            // Lists compare by content in order: [a, b] equals a separately built [a, b] but not
            // [b, a]. A null list equals only another null list, never an empty one, because
            // SequenceEqual runs only when both are non-null. Name compares ordinally and
            // case-sensitively through string ==.
            return 
                (
                    UserProfileId == other.UserProfileId ||
                    (UserProfileId != null &&
                    UserProfileId.Equals(other.UserProfileId))
                ) && 
                (
                    Name == other.Name ||
                    (Name != null &&
                    Name.Equals(other.Name))
                ) && 
                (
                    ClassificationPackageIds == other.ClassificationPackageIds ||
                    (ClassificationPackageIds != null &&
                    other.ClassificationPackageIds != null &&
                    ClassificationPackageIds.SequenceEqual(other.ClassificationPackageIds))
                ) && 
                (
                    TrainingTypeIds == other.TrainingTypeIds ||
                    (TrainingTypeIds != null &&
                    other.TrainingTypeIds != null &&
                    TrainingTypeIds.SequenceEqual(other.TrainingTypeIds))
                ) && 
                (
                    BodyPartIds == other.BodyPartIds ||
                    (BodyPartIds != null &&
                    other.BodyPartIds != null &&
                    BodyPartIds.SequenceEqual(other.BodyPartIds))
                ) && 
                (
                    Icd10DiagnoseIds == other.Icd10DiagnoseIds ||
                    (Icd10DiagnoseIds != null &&
                    other.Icd10DiagnoseIds != null &&
                    Icd10DiagnoseIds.SequenceEqual(other.Icd10DiagnoseIds))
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
                // UserProfileId = g alone gives 41 * 59 + h(g) = 2419 + h(g), and each further
                // non-null member multiplies the running value by 59 before adding its own hash.
                // Because nulls are skipped, moving a list from TrainingTypeIds to BodyPartIds
                // while the other one stays null leaves the code unchanged, though Equals still
                // tells the two apart.
                var hashCode = 41;
                if (UserProfileId != null)
                {
                    hashCode = hashCode * 59 + UserProfileId.GetHashCode();
                }
                if (Name != null)
                {
                    // String hashes are randomized per process, so these codes must not be stored
                    // or compared across runs.
                    hashCode = hashCode * 59 + Name.GetHashCode();
                }
                if (ClassificationPackageIds != null)
                {
                    // Each list adds a hash of its ids in order, so two separately built lists with
                    // the same ids add the same value.
                    hashCode = hashCode * 59 + ClassificationPackageIds.SequenceHashCode();
                }
                if (TrainingTypeIds != null)
                {
                    hashCode = hashCode * 59 + TrainingTypeIds.SequenceHashCode();
                }
                if (BodyPartIds != null)
                {
                    hashCode = hashCode * 59 + BodyPartIds.SequenceHashCode();
                }
                if (Icd10DiagnoseIds != null)
                {
                    hashCode = hashCode * 59 + Icd10DiagnoseIds.SequenceHashCode();
                }
                return hashCode;
            }
        }

        #region Operators
        #pragma warning disable 1591

        /// <summary>
        /// Static object.Equals returns true for two nulls, false when one side is null, and
        /// otherwise calls Equals(object), so these operators never call themselves.
        /// </summary>
        public static bool operator ==(TrainingTemplateFiltersDTO left, TrainingTemplateFiltersDTO right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(TrainingTemplateFiltersDTO left, TrainingTemplateFiltersDTO right)
        {
            return !Equals(left, right);
        }

        #pragma warning restore 1591
        #endregion Operators
    }
}
