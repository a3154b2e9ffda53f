using System.Text.Json;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command do aktualizacji treningu
/// </summary>
public sealed record UpdateTraining(Guid TrainingId, Guid? TrainingTemplateId, string? Comment, JsonDocument? Data)
    : ICommand<TrainingResponseDto>;
