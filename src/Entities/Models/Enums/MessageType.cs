/*
 * Entity message kinds: Normal (0) or one of two training outcomes.
 */
namespace WelreNo.CyleZo.API.Entities.Models.Enums
{
    public enum MessageType
    {
        Normal,
        TrainingSuccess,
        TrainingUnfinished,
    }
}
