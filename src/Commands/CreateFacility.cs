using WelreNo.CyleZo.API.DTO.v1.Request;
using WelreNo.CyleZo.API.Messaging;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command służący do utworzenia nowego obiektu na podstawie danych przekazanych w requescie
/// </summary>
public sealed record CreateFacility(CreateFacilityRequestDto Request) : ICommand<CreateFacilityResult>;

/// <summary>
/// Returned after creation: the new facility's id and its first user's id.
/// </summary>
public sealed record CreateFacilityResult(Guid FacilityId, Guid UserId);
