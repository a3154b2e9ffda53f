/*
 * Defines a parameterless query that returns one generated name and surname pair in the
 * NameAndSurname record.
 */
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using Microsoft.Extensions.Options;
using System.Net.Http.Json;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Losowo wygenerowane imię i nazwisko
/// </summary>
public record NameAndSurname(string name, string surname);
/// <summary>
/// Takes no input, so by record equality every instance of this query is equal to every other.
/// </summary>
public record GetRandomNameAndSurname : IQuery<Result<NameAndSurname>>;
