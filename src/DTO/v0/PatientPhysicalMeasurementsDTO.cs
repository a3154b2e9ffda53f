using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// All the measurements data for right and left leg of patient.
/// </summary>
public sealed record PatientPhysicalMeasurementsDTO
{
    /// <summary>
    /// Initializes an instance of <see cref="PatientPhysicalMeasurementsDTO"/> with all nested measurements created and all values set to null.
    /// </summary>
    public static PatientPhysicalMeasurementsDTO Default { get; } = new()
    {
        Left = new() { Ankle = new() { GoalRom = new(), PassiveRom = new(), ActiveRom = new(), }, Knee = new() { GoalRom = new(), PassiveRom = new(), ActiveRom = new(), }, },
        Right = new() { Ankle = new() { GoalRom = new(), PassiveRom = new(), ActiveRom = new(), }, Knee = new() { GoalRom = new(), PassiveRom = new(), ActiveRom = new(), }, },
    };

    /// <summary>
    /// Gets or sets measurements data for left leg.
    /// </summary>
    [JsonPropertyName("left")]
    public SideMeasurementsDTO? Left { get; init; }

    /// <summary>
    /// Gets or sets measurements data for right leg.
    /// </summary>
    [JsonPropertyName("right")]
    public SideMeasurementsDTO? Right { get; init; }

    /// <summary>
    /// Measurement data for the patient's leg on a specified side.
    /// </summary>
    public sealed record SideMeasurementsDTO
    {
        /// <summary>
        /// Gets or sets physical length of the patient's thigh part of leg.
        /// </summary>
        [JsonPropertyName("thighLength")]
        public double? ThighLength { get; init; }

        /// <summary>
        /// Gets or sets range of motion for the ankle joint.
        /// </summary>
        [JsonPropertyName("ankle")]
        public JointMeasurementDTO? Ankle { get; init; }

        /// <summary>
        /// Gets or sets range of motion for the knee joint.
        /// </summary>
        [JsonPropertyName("knee")]
        public JointMeasurementDTO? Knee { get; init; }

        /// <summary>
        /// Measurement data for a particular joint of a patient's leg.
        /// </summary>
        public sealed record JointMeasurementDTO
        {
            /// <summary>
            /// Gets or sets the desired (goal) range of motion of the particular joint temporarily set by physiotherapist during the session.
            /// </summary>
            [JsonPropertyName("goalRom")]
            public JointRomDTO? GoalRom { get; init; }

            /// <summary>
            /// Gets or sets current range of motion of the particular joint without participation of patient's active muscles, only when they are relaxed.
            /// </summary>
            [JsonPropertyName("passiveRom")]
            public JointRomDTO? PassiveRom { get; init; }

            /// <summary>
            /// Gets or sets current range of motion of the particular joint with participation of patient's active muscles, when patient tries to move their leg.
            /// </summary>
            [JsonPropertyName("activeRom")]
            public JointRomDTO? ActiveRom { get; init; }
        }

        /// <summary>
        /// Values of joint's range of motion.
        /// </summary>
        public sealed record JointRomDTO
        {
            /// <summary>
            /// Gets or sets a value of minimal angle of the particular joint between contracted and extended leg.
            /// </summary>
            [JsonPropertyName("min")]
            public double? Min { get; init; }

            /// <summary>
            /// Gets or sets a value of maximal angle of the particular joint between contracted and extended leg.
            /// </summary>
            [JsonPropertyName("max")]
            public double? Max { get; init; }
        }
    }
}
