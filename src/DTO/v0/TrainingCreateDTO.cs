// Written without nullable annotations: a member without [Required] is optional, as in the old API.
#nullable disable
using System;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0
{ 
    /// <summary>
    /// Holds the input for creating a training. System.Text.Json maps it through the
    /// JsonPropertyName names, and the validation attributes take effect only where DataAnnotations
    /// validation is run on an instance.
    /// </summary>
    [DataContract]
    public class TrainingCreateDTO : IEquatable<TrainingCreateDTO>
    { 
        /// <summary>
        /// A null comment passes MaxLength, so the comment stays optional; 1000 characters pass and
        /// 1001 fail.
        /// </summary>
        [MaxLength(1000)]
        [JsonPropertyName("comment")]
        public string Comment { get; set; }
        
        /// <summary>
        /// Kept nullable so that a missing JSON property leaves null for [Required] to report,
        /// since a plain DateTime would default to DateTime.MinValue and pass. System.Text.Json
        /// itself does not enforce [Required].
        /// </summary>
        [Required]
        [JsonPropertyName("dateTime")]
        public DateTime? DateTime { get; set; }
        
        /// <summary>
        /// Same pattern as DateTime: an id absent from the JSON stays null and fails validation.
        /// </summary>
        [Required]
        [JsonPropertyName("trainingTemplateId")]
        public Guid? TrainingTemplateId { get; set; }
        
        [Required]
        [JsonPropertyName("userProfileId")]
        public Guid? UserProfileId { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // A null member appends nothing after its label, and DateTime values are formatted
            // with the current culture, so this text can differ between machines.
            var sb = new StringBuilder();
            sb.Append("class TrainingCreateDTO {\n");
            sb.Append("  Comment: ").Append(Comment).Append('\n');
            sb.Append("  DateTime: ").Append(DateTime).Append('\n');
            sb.Append("  TrainingTemplateId: ").Append(TrainingTemplateId).Append('\n');
            sb.Append("  UserProfileId: ").Append(UserProfileId).Append('\n');
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // New options are built on each call; null members are written as JSON null and
            // DateTime values as ISO 8601 strings.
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
            // same fields, so Equals stays symmetric.
            return obj.GetType() == GetType() && Equals((TrainingCreateDTO)obj);
        }

        /// <summary>
        /// Returns true if TrainingCreateDTO instances are equal
        /// </summary>
        /// <param name="other">Instance of TrainingCreateDTO to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TrainingCreateDTO other)
        {
            if (other is null) 
                return false;
            if (ReferenceEquals(this, other)) 
                return true;

            // Each clause is true when both sides are null or both hold equal values, and for the
            // nullable members and the string, == already decides this. DateTime equality compares
            // ticks only, so equal ticks with a different Kind still match.
            return 
                (
                    Comment == other.Comment ||
                    (Comment != null &&
                    Comment.Equals(other.Comment))
                ) && 
                (
                    DateTime == other.DateTime ||
                    (DateTime != null &&
                    DateTime.Equals(other.DateTime))
                ) && 
                (
                    TrainingTemplateId == other.TrainingTemplateId ||
                    (TrainingTemplateId != null &&
                    TrainingTemplateId.Equals(other.TrainingTemplateId))
                ) && 
                (
                    UserProfileId == other.UserProfileId ||
                    (UserProfileId != null &&
                    UserProfileId.Equals(other.UserProfileId))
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
                // Seed 41, then for each non-null member multiply by 59 and add its hash. Null
                // members are skipped, so TrainingTemplateId = g with UserProfileId null and the
                // reverse both give 41 * 59 + h(g) = 2419 + h(g).
                var hashCode = 41;
                if (Comment != null)
                {
                    // String hashes are randomized per process, so these codes must not be stored
                    // or compared across runs.
                    hashCode = hashCode * 59 + Comment.GetHashCode();
                }
                if (DateTime != null)
                {
                    hashCode = hashCode * 59 + DateTime.GetHashCode();
                }
                if (TrainingTemplateId != null)
                {
                    hashCode = hashCode * 59 + TrainingTemplateId.GetHashCode();
                }
                if (UserProfileId != null)
                {
                    hashCode = hashCode * 59 + UserProfileId.GetHashCode();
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
        public static bool operator ==(TrainingCreateDTO left, TrainingCreateDTO right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(TrainingCreateDTO left, TrainingCreateDTO right)
        {
            return !Equals(left, right);
        }

        #pragma warning restore 1591
        #endregion Operators
    }
}
