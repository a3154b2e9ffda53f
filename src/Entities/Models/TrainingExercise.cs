/*
 * Raw byte data for one exercise, belonging to one Training.
 */
#nullable disable
namespace WelreNo.CyleZo.API.Entities.Models
{
    public class TrainingExercise : BaseUuidEntity
    {
        public uint TrainingId { get; set; }

        public virtual Training Training { get; set; }

        public byte[] Data { get; set; }
    }
}
