/*
 * Defines two commands that reserve database entries for training files about to be uploaded, one
 * for a batch of files and one for a single file, both tied to a user account id. Only the
 * single-file command has a validator.
 */
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.DTO.Utils;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using System.IO.Compression;
using System.IO.Hashing;
using System.Transactions;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command służący do przygotowania miejsca w bqzie danych na wprowadzane pliki treningowe
/// </summary>
public record PrepareTrainingDataEntries(int UserAccountId, IEnumerable<FileToUploadDto> Files)
    : ICommand<Result<IEnumerable<TrainingDataEntryResponseDto>>>;

public record PrepareTrainingDataEntry(int UserAccountId, FileToUploadDto File)
    : ICommand<Result<TrainingDataEntryResponseDto>>;

public class PrepareTrainingDataEntryValidator : AbstractValidator<PrepareTrainingDataEntry>
{
    public PrepareTrainingDataEntryValidator()
    {
        // A null File fails with the invalid file code; the file's own contents are not checked
        // here.
        RuleFor(r => r.File)
            .NotNull()
            .WithErrorCode(ExceptionCode.InvalidFileToUpload);
    }
}
