/*
 * Command naming the training to start by its Guid identifier.
 */
using WelreNo.CyleZo.API.Messaging;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

public sealed record StartTraining(Guid TrainingId) : ICommand;
