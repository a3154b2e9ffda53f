/*
 * Query record naming one training by Guid and an entry by string id, declared as an IQuery of
 * Stream.
 */
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.DTO.v1.Response;
using FluentResults;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetTrainingDataEntry(Guid TrainingId, string EntryId) : IQuery<Stream>;
