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
    /// One stored block of training data: an id plus free-form key/value content.
    /// </summary>
    [DataContract]
    public class TrainingDataResponseDTO : IEquatable<TrainingDataResponseDTO>
    { 
        [JsonPropertyName("id")]
        public Guid? Id { get; set; }
        
        [JsonPropertyName("data")]
        public Dictionary<string, object> Data { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class TrainingDataResponseDTO {\n");
            sb.Append("  Id: ").Append(Id).Append('\n');
            // Appending a Dictionary writes its type name, not its entries.
            sb.Append("  Data: ").Append(Data).Append('\n');
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // Data is serialized entry by entry. Each value's runtime type decides what JSON it
            // produces.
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
            // Equality needs the same concrete type on both sides.
            return obj.GetType() == GetType() && Equals((TrainingDataResponseDTO)obj);
        }

        /// <summary>
        /// Returns true if TrainingDataResponseDTO instances are equal
        /// </summary>
        /// <param name="other">Instance of TrainingDataResponseDTO to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TrainingDataResponseDTO other)
        {
            if (other is null) 
                return false;
            if (ReferenceEquals(this, other)) 
                return true;

            // Data is compared as an ordered sequence of key/value pairs. Matching entries listed
            // in a different order can compare unequal, and values are compared with their own
            // Equals.
            return 
                (
                    Id == other.Id ||
                    (Id != null &&
                    Id.Equals(other.Id))
                ) && 
                (
                    Data == other.Data ||
                    (Data != null &&
                    other.Data != null &&
                    Data.SequenceEqual(other.Data))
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
                // Data contributes a hash built from its entries, in order.
                var hashCode = 41;
                if (Id != null)
                {
                    hashCode = hashCode * 59 + Id.GetHashCode();
                }
                if (Data != null)
                {
                    hashCode = hashCode * 59 + Data.SequenceHashCode();
                }
                return hashCode;
            }
        }

        #region Operators
        #pragma warning disable 1591

        public static bool operator ==(TrainingDataResponseDTO left, TrainingDataResponseDTO right)
        {
            // Handles null operands through object.Equals.
            return Equals(left, right);
        }

        public static bool operator !=(TrainingDataResponseDTO left, TrainingDataResponseDTO right)
        {
            return !Equals(left, right);
        }

        #pragma warning restore 1591
        #endregion Operators
    }
}
