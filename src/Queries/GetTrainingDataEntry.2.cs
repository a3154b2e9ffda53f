/*
 * Streams the stored contents of one data entry of a training. The training id and entry id from
 * the request go straight to the storage service with the cancellation token, and its Result,
 * success or failure, is passed back unchanged.
 */
using System.ComponentModel.DataAnnotations;
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.Errors;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services;
using FluentResults;
using FluentValidation;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Queries;

public sealed class GetTrainingDataEntryHandler : IQueryHandler<GetTrainingDataEntry, Stream>
{
    private readonly ITrainingStorageService _trainingStorageService;

    public GetTrainingDataEntryHandler(
        ITrainingStorageService trainingStorageService)
    {
        _trainingStorageService = trainingStorageService;
    }
    
    public async ValueTask<Result<Stream>> Handle(GetTrainingDataEntry request, CancellationToken cancellationToken)
    {
        return await _trainingStorageService.GetContentsAsync(request.TrainingId, request.EntryId, cancellationToken);
    }
}
