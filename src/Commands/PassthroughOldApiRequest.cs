/*
 * Carries an old-API request into the command pipeline: the third-party controller it targets, its
 * JSON body and its query string pairs.
 */
using Config;
using WelreNo.CyleZo.API.Controllers.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.DTO.Utils;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using Mediator;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using System.Security.Cryptography;
using System.Text.Json;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command w którym przekazywane są parametry requestu starego API do systemu CyleZo
/// </summary>
public record PassthroughOldApiRequest : ICommand<Result>
{
    public EThirdPartyController? ControllerName { get; init; }
    public JsonElement Payload { get; init; }
    public IEnumerable<KeyValuePair<string, string>> QueryString { get; init; }
    /// <summary>
    /// The internal setter lets code in the same assembly fill in PatientId after the record is
    /// created, while outside callers can only read it.
    /// </summary>
    public int? PatientId { get; internal set; }
}
