using WelreNo.CyleZo.API.Messaging;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command do zakończenia bieżącego treningu
/// </summary>
public sealed record FinishTraining(Guid TrainingId) : ICommand;
