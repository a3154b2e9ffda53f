/*
 * Immutable query record holding one training's Guid, declared as an IQuery of
 * TrainingResponseDto.
 */
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.DTO.v1.Response;
using FluentResults;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetTraining(Guid TrainingId) : IQuery<TrainingResponseDto>;
