/*
 * Defines the command that hands a training file's data to file storage, made of the entry
 * reference, its compression name and checksum, and a blob address wrapped in BlobRef. The
 * validator requires all four values.
 */
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.DTO.Utils;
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
/// Command służący do przekazania danych do magazynu plików
/// </summary>
public record UploadTrainingDataEntry(TrainingDataEntryId Reference, string Compression, string CompressionChecksum, BlobRef Blob)
    : ICommand<Result>;

/// <summary>
/// Adres dostępu do danych w magazynie plików
/// </summary>
public record class BlobRef(string Uri);

public class UploadTrainingDataEntryValidator : AbstractValidator<UploadTrainingDataEntry>
{
    public UploadTrainingDataEntryValidator()
    {
        // Reference, Compression and CompressionChecksum share one error code, so the code alone
        // does not tell which of them failed; only Blob has its own.
        RuleFor(r => r.Reference)
            .NotNull()
            .WithErrorCode(ExceptionCode.InvalidFileToUpload);

        // NotEmpty also rejects a compression name made of whitespace only.
        RuleFor(r => r.Compression)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.InvalidFileToUpload);

        RuleFor(r => r.CompressionChecksum)
            .NotEmpty()
            .WithErrorCode(ExceptionCode.InvalidFileToUpload);

        RuleFor(r => r.Blob)
            .NotNull()
            .WithErrorCode(ExceptionCode.NullOrEmptyBlobRef);
    }
}
