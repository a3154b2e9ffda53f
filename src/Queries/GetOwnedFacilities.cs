using AutoMapper;
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Query do wyciągnięcia informacji o danych obiektach posiadanych przez zalogowanego użytkownika
/// </summary>
public record GetOwnedFacilities(IDictionary<string, IList<string>?> Filter): IQuery<Result<PagedPayloadDto<FacilityInfoResponseDto>>>;
