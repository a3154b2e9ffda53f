/*
 * Maps a training type entity to a response DTO, copying its Uuid as Id and NameId as Name.
 */
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;

namespace WelreNo.CyleZo.API.Extensions;

public static class TrainingTypeExtensions
{
    public static TrainingTypeResponseDto ToTrainingTypeResponseDto(this TrainingType trainingType)
        => new()
        {
            Id = trainingType.Uuid,
            Name = trainingType.NameId,
        };
}
