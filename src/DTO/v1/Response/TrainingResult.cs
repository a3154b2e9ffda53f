/*
 * v1 training outcome, with the six v0 TrainingResultEnum members in the same order.
 */
namespace WelreNo.CyleZo.API.DTO.v1.Response
{
    public enum TrainingResult
    {
        Done,
        Undone,
        CatchedUp,
        Planned,
        Started,
        StartedCatchUp,
    }
}
