using System;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0
{ 
    /// <summary>
    /// Data shape for a usage time window sent back to clients. Nothing here is [Required], so
    /// either time may come back as null.
    /// </summary>
    [DataContract]
    public class TimeOfUseResponseDTO : IEquatable<TimeOfUseResponseDTO>
    { 
        [JsonPropertyName("startTime")]
        public DateTime? StartTime { get; set; }
        
        [JsonPropertyName("finishTime")]
        public DateTime? FinishTime { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class TimeOfUseResponseDTO {\n");
            // A null value appends nothing, leaving an empty field in the text.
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
            // Uses its own indented options, separate from whatever serializer settings the web
            // host uses.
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
            // Instances of different runtime types are never equal, even when every field matches.
            return obj.GetType() == GetType() && Equals((TimeOfUseResponseDTO)obj);
        }

        /// <summary>
        /// Returns true if TimeOfUseResponseDTO instances are equal
        /// </summary>
        /// <param name="other">Instance of TimeOfUseResponseDTO to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TimeOfUseResponseDTO other)
        {
            if (other is null) 
                return false;
            if (ReferenceEquals(this, other)) 
                return true;

            // Two nulls count as equal. For DateTime values, only the ticks are compared and Kind
            // is ignored.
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
                // Same 41/59 scheme as the other data shapes. If every field is null, the result
                // is always 41.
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

        public static bool operator ==(TimeOfUseResponseDTO left, TimeOfUseResponseDTO right)
        {
            // Null on either side is handled by object.Equals before the typed Equals runs.
            return Equals(left, right);
        }

        public static bool operator !=(TimeOfUseResponseDTO left, TimeOfUseResponseDTO right)
        {
            return !Equals(left, right);
        }

        #pragma warning restore 1591
        #endregion Operators
    }
}
