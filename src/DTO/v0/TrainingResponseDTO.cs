/*
 * Represents one training as read from and written to JSON, with ids, timestamps, a result, nested
 * template and profile objects, and a list of data records. Members bind by their JsonPropertyName
 * names, and any JSON property with no matching member is collected into ExtensionData, which
 * ToJson writes back out. Equality and hashing walk the same modelled members in the same order,
 * delegating to the nested DTOs and comparing TrainingData item by item. No member is required, so
 * every check treats null as a valid state.
 */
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
    /// System.Text.Json does not read [DataContract], so the JSON names come only from
    /// JsonPropertyName.
    /// </summary>
    [DataContract]
    public class TrainingResponseDTO : IEquatable<TrainingResponseDTO>
    { 
        /// <summary>
        /// Absent from the JSON means null here, and nothing checks that an id is present.
        /// </summary>
        [JsonPropertyName("id")]
        public Guid? Id { get; set; }
        
        [JsonPropertyName("comment")]
        public string Comment { get; set; }
        
        /// <summary>
        /// Nested DTOs are compared through their own Equals and hashed through their own
        /// GetHashCode, so those types decide when two trainings match on these members.
        /// </summary>
        [JsonPropertyName("trainingTemplate")]
        public TrainingTemplateResponseDTO TrainingTemplate { get; set; }
        
        /// <summary>
        /// PatientProfile and SpecialistProfile are independent nullable members, and a training
        /// may carry either, both or neither.
        /// </summary>
        [JsonPropertyName("patientProfile")]
        public PatientResponseDTO PatientProfile { get; set; }
        
        [JsonPropertyName("specialistProfile")]
        public SpecialistProfileResponseDTO SpecialistProfile { get; set; }
        
        [JsonPropertyName("completeTime")]
        public DateTime? CompleteTime { get; set; }
        
        [JsonPropertyName("startTime")]
        public DateTime? StartTime { get; set; }
        
        [JsonPropertyName("dateTime")]
        public DateTime? DateTime { get; set; }
        
        [JsonPropertyName("createDate")]
        public DateTime? CreateDate { get; set; }
        
        /// <summary>
        /// Null when the JSON carries no trainingResult; Equals compares set values by enum value.
        /// </summary>
        [JsonPropertyName("trainingResult")]
        public TrainingResultEnum? TrainingResult { get; set; }
        
        /// <summary>
        /// Compared in list order through TrainingDataResponseDTO's IEquatable Equals, so the same
        /// records in a different order make two trainings unequal.
        /// </summary>
        [JsonPropertyName("trainingData")]
        public List<TrainingDataResponseDTO> TrainingData { get; set; }
        
        /// <summary>
        /// The old API's other fields, kept when the mock-data command rewrites a training answer.
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> ExtensionData { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class TrainingResponseDTO {\n");
            sb.Append("  Id: ").Append(Id).Append('\n');
            sb.Append("  Comment: ").Append(Comment).Append('\n');
            sb.Append("  TrainingTemplate: ").Append(TrainingTemplate).Append('\n');
            sb.Append("  PatientProfile: ").Append(PatientProfile).Append('\n');
            sb.Append("  SpecialistProfile: ").Append(SpecialistProfile).Append('\n');
            sb.Append("  CompleteTime: ").Append(CompleteTime).Append('\n');
            sb.Append("  StartTime: ").Append(StartTime).Append('\n');
            sb.Append("  DateTime: ").Append(DateTime).Append('\n');
            sb.Append("  CreateDate: ").Append(CreateDate).Append('\n');
            sb.Append("  TrainingResult: ").Append(TrainingResult).Append('\n');
            // List<T> does not override ToString, so this writes the list's type name rather than
            // its records; ExtensionData is not printed at all.
            sb.Append("  TrainingData: ").Append(TrainingData).Append('\n');
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // ExtensionData entries are written as top-level properties beside the modelled ones,
            // so fields this class does not model survive a deserialize-then-ToJson round trip.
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
            // A derived instance never equals a base one here, even with identical members.
            return obj.GetType() == GetType() && Equals((TrainingResponseDTO)obj);
        }

        /// <summary>
        /// Returns true if TrainingResponseDTO instances are equal
        /// </summary>
        /// <param name="other">Instance of TrainingResponseDTO to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TrainingResponseDTO other)
        {
            if (other is null) 
                return false;
            if (ReferenceEquals(this, other)) 
                return true;

            // Each clause is true for two nulls or two equal values. TrainingData needs both lists
            // to be non-null before SequenceEqual runs, because == on List<T> only matches the
            // same instance, so a null list never equals an empty one. ExtensionData is not
            // compared, so answers that differ only in unmodelled fields are equal.
            return 
                (
                    Id == other.Id ||
                    (Id != null &&
                    Id.Equals(other.Id))
                ) && 
                (
                    Comment == other.Comment ||
                    (Comment != null &&
                    Comment.Equals(other.Comment))
                ) && 
                (
                    TrainingTemplate == other.TrainingTemplate ||
                    (TrainingTemplate != null &&
                    TrainingTemplate.Equals(other.TrainingTemplate))
                ) && 
                (
                    PatientProfile == other.PatientProfile ||
                    (PatientProfile != null &&
                    PatientProfile.Equals(other.PatientProfile))
                ) && 
                (
                    SpecialistProfile == other.SpecialistProfile ||
                    (SpecialistProfile != null &&
                    SpecialistProfile.Equals(other.SpecialistProfile))
                ) && 
                (
                    CompleteTime == other.CompleteTime ||
                    (CompleteTime != null &&
                    CompleteTime.Equals(other.CompleteTime))
                ) && 
                (
                    StartTime == other.StartTime ||
                    (StartTime != null &&
                    StartTime.Equals(other.StartTime))
                ) && 
                (
                    DateTime == other.DateTime ||
                    (DateTime != null &&
                    DateTime.Equals(other.DateTime))
                ) && 
                (
                    CreateDate == other.CreateDate ||
                    (CreateDate != null &&
                    CreateDate.Equals(other.CreateDate))
                ) && 
                (
                    TrainingResult == other.TrainingResult ||
                    (TrainingResult != null &&
                    TrainingResult.Equals(other.TrainingResult))
                ) && 
                (
                    TrainingData == other.TrainingData ||
                    (TrainingData != null &&
                    other.TrainingData != null &&
                    TrainingData.SequenceEqual(other.TrainingData))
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
                // With only Id set to a Guid of hash h, the result is 41 * 59 + h = 2419 + h. Each
                // further non-null member multiplies by 59 before adding its hash, and unchecked
                // lets the product wrap past int.MaxValue even in a build with overflow checking.
                var hashCode = 41;
                if (Id != null)
                {
                    hashCode = hashCode * 59 + Id.GetHashCode();
                }
                // String hashes are randomized per process, so this code holds only within one
                // run.
                if (Comment != null)
                {
                    hashCode = hashCode * 59 + Comment.GetHashCode();
                }
                if (TrainingTemplate != null)
                {
                    hashCode = hashCode * 59 + TrainingTemplate.GetHashCode();
                }
                if (PatientProfile != null)
                {
                    hashCode = hashCode * 59 + PatientProfile.GetHashCode();
                }
                if (SpecialistProfile != null)
                {
                    hashCode = hashCode * 59 + SpecialistProfile.GetHashCode();
                }
                // DateTime hashes ignore Kind, matching Equals, which compares ticks only.
                if (CompleteTime != null)
                {
                    hashCode = hashCode * 59 + CompleteTime.GetHashCode();
                }
                if (StartTime != null)
                {
                    hashCode = hashCode * 59 + StartTime.GetHashCode();
                }
                if (DateTime != null)
                {
                    hashCode = hashCode * 59 + DateTime.GetHashCode();
                }
                if (CreateDate != null)
                {
                    hashCode = hashCode * 59 + CreateDate.GetHashCode();
                }
                if (TrainingResult != null)
                {
                    hashCode = hashCode * 59 + TrainingResult.GetHashCode();
                }
                if (TrainingData != null)
                {
                    // The list contributes the hashes of its items, in order.
                    hashCode = hashCode * 59 + TrainingData.SequenceHashCode();
                }
                return hashCode;
            }
        }

        #region Operators
        #pragma warning disable 1591

        /// <summary>
        /// Static object.Equals returns true for two nulls, false when one side is null, and
        /// otherwise calls the virtual Equals(object), so == and != never recurse.
        /// </summary>
        public static bool operator ==(TrainingResponseDTO left, TrainingResponseDTO right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(TrainingResponseDTO left, TrainingResponseDTO right)
        {
            return !Equals(left, right);
        }

        #pragma warning restore 1591
        #endregion Operators
    }
}
