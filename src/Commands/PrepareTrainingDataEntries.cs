/*
 * Command message carrying one training's id and the entry ids to prepare, answered with a
 * sequence of entry DTOs.
 */
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Commands;

public sealed record PrepareTrainingDataEntries(Guid TrainingId, string[] EntryIds)
    : ICommand<IEnumerable<TrainingDataEntryResponseDto>>;
