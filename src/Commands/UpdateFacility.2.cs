/*
 * Command pairing a facility's id with its update request body, typed to yield the facility info
 * response DTO.
 */
using WelreNo.CyleZo.API.DTO.v1.Request;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

public sealed record UpdateFacility(Guid FacilityId, UpdateFacilityRequestDto Body) : ICommand<FacilityInfoResponseDto>;
