/*
 * Single-entry command, answered with one response DTO for the given training and entry id.
 */
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Commands;

public sealed record PrepareTrainingDataEntry(Guid TrainingId, string EntryId)
    : ICommand<TrainingDataEntryResponseDto>;
