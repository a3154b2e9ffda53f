/*
 * Defines the query that fetches a stored training data file as a Stream by its entry id, with a
 * validator for that id.
 */
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using System.Net.WebSockets;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Query do pobrania pliku z danymi treningowymi
/// </summary>
public record GetTrainingDataEntry(TrainingDataEntryId FileId) : IQuery<Result<Stream>>;

public class GetTrainingDataEntryValidator : AbstractValidator<GetTrainingDataEntry>
{
    public GetTrainingDataEntryValidator()
    {
        // FileId must compare greater than 0; otherwise the missing file id code is reported.
        RuleFor(r => r.FileId)
            .GreaterThan(0)
            .WithErrorCode(ExceptionCode.MissingFileId);
    }
}
