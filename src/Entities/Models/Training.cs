/*
 * One training of a Patient with a Specialist, built from a TrainingTemplate. The creation time is
 * always set, while the scheduled, start and end times stay null until they are given. It also
 * holds a comment, an integer result and per-exercise data as TrainingExercise rows.
 */
#nullable disable
using System;
using System.Collections.Generic;

namespace WelreNo.CyleZo.API.Entities.Models
{
    public class Training : BaseUuidEntity
    {
        public uint PatientId { get; set; }

        public virtual Patient Patient { get; set; }

        public uint SpecialistId { get; set; }

        public virtual Specialist Specialist { get; set; }

        public uint TrainingTemplateId { get; set; }

        public virtual TrainingTemplate TrainingTemplate { get; set; }

        public DateTimeOffset CreationDate { get; set; }

        public DateTimeOffset? ScheduledDate { get; set; }

        public DateTimeOffset? StartTime { get; set; }

        public DateTimeOffset? EndTime { get; set; }

        public string Comment { get; set; }

        public int TrainingResult { get; set; }

        public virtual ICollection<TrainingExercise> ExercisesData { get; set; } = new HashSet<TrainingExercise>();
    }
}
