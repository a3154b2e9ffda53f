using System;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0
{ 
    /// <summary>
    /// Data shape for a usage time window in requests. System.Text.Json ignores [DataContract]; the
    /// wire names come from the JsonPropertyName attributes below.
    /// </summary>
    [DataContract]
    public class TimeOfUseDTO : IEquatable<TimeOfUseDTO>
    { 
        /// <summary>
        /// [Required] on a nullable type lets model validation reject a body where "startTime" is
        /// missing or null, instead of quietly binding DateTime.MinValue.
        /// </summary>
        [Required]
        [JsonPropertyName("startTime")]
        public DateTime? StartTime { get; set; }
        
        [Required]
        [JsonPropertyName("finishTime")]
        public DateTime? FinishTime { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class TimeOfUseDTO {\n");
            // A null time appends nothing, so the line reads "  StartTime: " with an empty value.
            sb.Append("  StartTime: ").Append(StartTime).Append('\n');
            sb.Append("  FinishTime: ").Append(FinishTime).Append('\n');
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // New options on each call, so this indented output never depends on the service's
            // global JSON settings.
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
            // The exact type check means a derived instance never equals a base instance, which
            // keeps Equals symmetric.
            return obj.GetType() == GetType() && Equals((TimeOfUseDTO)obj);
        }

        /// <summary>
        /// Returns true if TimeOfUseDTO instances are equal
        /// </summary>
        /// <param name="other">Instance of TimeOfUseDTO to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TimeOfUseDTO other)
        {
            if (other is null) 
                return false;
            if (ReferenceEquals(this, other)) 
                return true;

            // DateTime equality compares ticks only, so two times with the same ticks but a
            // different Kind count as equal.
            return 
                (
                    StartTime == other.StartTime ||
                    (StartTime != null &&
                    StartTime.Equals(other.StartTime))
                ) && 
                (
                    FinishTime == other.FinishTime ||
                    (FinishTime != null &&
                    FinishTime.Equals(other.FinishTime))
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
                // Seed 41, multiplier 59. With both times null the hash is 41. With only StartTime
                // set to hash h, it is 41*59 + h = 2419 + h.
                var hashCode = 41;
                if (StartTime != null)
                {
                    hashCode = hashCode * 59 + StartTime.GetHashCode();
                }
                if (FinishTime != null)
                {
                    hashCode = hashCode * 59 + FinishTime.GetHashCode();
                }
                return hashCode;
            }
        }

        #region Operators
        #pragma warning disable 1591

        public static bool operator ==(TimeOfUseDTO left, TimeOfUseDTO right)
        {
            // The static object.Equals deals with null on either side, then calls the virtual
            // Equals above, so a == null never throws.
            return Equals(left, right);
        }

        public static bool operator !=(TimeOfUseDTO left, TimeOfUseDTO right)
        {
            return !Equals(left, right);
        }

        #pragma warning restore 1591
        #endregion Operators
    }
}
