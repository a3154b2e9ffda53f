using System;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0
{ 
    /// <summary>
    /// Request to move trainings from one day to another. Neither day is [Required], so either may
    /// bind as null.
    /// </summary>
    [DataContract]
    public class TrainingDayMoveDTO : IEquatable<TrainingDayMoveDTO>
    { 
        [JsonPropertyName("givenDay")]
        public DateTime? GivenDay { get; set; }
        
        [JsonPropertyName("targetDay")]
        public DateTime? TargetDay { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class TrainingDayMoveDTO {\n");
            // A null day leaves the value empty in the text.
            sb.Append("  GivenDay: ").Append(GivenDay).Append('\n');
            sb.Append("  TargetDay: ").Append(TargetDay).Append('\n');
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // Fresh indented options on each call, independent of the host's JSON settings.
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
            // Different runtime types never compare equal.
            return obj.GetType() == GetType() && Equals((TrainingDayMoveDTO)obj);
        }

        /// <summary>
        /// Returns true if TrainingDayMoveDTO instances are equal
        /// </summary>
        /// <param name="other">Instance of TrainingDayMoveDTO to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TrainingDayMoveDTO other)
        {
            if (other is null) 
                return false;
            if (ReferenceEquals(this, other)) 
                return true;

            // Full DateTime values are compared, so the same calendar day with different times of
            // day is unequal. Kind is ignored.
            return 
                (
                    GivenDay == other.GivenDay ||
                    (GivenDay != null &&
                    GivenDay.Equals(other.GivenDay))
                ) && 
                (
                    TargetDay == other.TargetDay ||
                    (TargetDay != null &&
                    TargetDay.Equals(other.TargetDay))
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
                // Seed 41, multiplier 59. With only GivenDay set to hash g, the result is 2419 +
                // g.
                var hashCode = 41;
                if (GivenDay != null)
                {
                    hashCode = hashCode * 59 + GivenDay.GetHashCode();
                }
                if (TargetDay != null)
                {
                    hashCode = hashCode * 59 + TargetDay.GetHashCode();
                }
                return hashCode;
            }
        }

        #region Operators
        #pragma warning disable 1591

        public static bool operator ==(TrainingDayMoveDTO left, TrainingDayMoveDTO right)
        {
            // Null-tolerant through object.Equals.
            return Equals(left, right);
        }

        public static bool operator !=(TrainingDayMoveDTO left, TrainingDayMoveDTO right)
        {
            return !Equals(left, right);
        }

        #pragma warning restore 1591
        #endregion Operators
    }
}
