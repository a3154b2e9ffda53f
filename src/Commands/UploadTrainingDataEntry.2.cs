/*
 * Carries one entry's identifiers and its data stream as an immutable command record.
 */
using FluentValidation;
using FluentResults;
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Commands;

public sealed record UploadTrainingDataEntry(
    Guid TrainingId,
    string EntryId,
    Stream Data
) : ICommand;
